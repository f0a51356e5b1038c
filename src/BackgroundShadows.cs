using UnityEngine;

public class BackgroundShadows : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Moves left at gameSpeed units per second, a third of the house layer's rate; gameSpeed 2
        // gives 2 units per second.
        this.transform.position += new Vector3(-0.3f,0,0)*Time.deltaTime/0.3f*GameController.Instance.gameSpeed*Time.timeScale;

    }
}
