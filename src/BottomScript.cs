using UnityEngine;

public class BottomScript : MonoBehaviour
{

    float offsetX;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Ten units per second per unit of gameSpeed: gameSpeed 2 gives 20 units per second to the
        // left.
        transform.Translate(Vector3.left * Time.deltaTime * 10 * GameController.Instance.gameSpeed);


    }


}
