/*
 * When the object named Bird enters this trigger, sets GameController.Instance.countforchange to
 * 3. On the next Update it moves bolum1 to its Start position plus the x/y/z_ekleme offsets.
 */
using UnityEngine;

public class BolumTrigger : MonoBehaviour
{

    public GameObject bolum1;

    bool newlevel = false;

    int count;
    private float for_y;
    private float for_z;
    private float for_x;

    public float x_ekleme;
    public float y_ekleme;
    public float z_ekleme;
    // Use this for initialization
    void Start()
    {
        for_y = bolum1.transform.position.y;
        for_z = bolum1.transform.position.z;
        for_x = bolum1.transform.position.x;
    }

    // Update is called once per frame
    void Update()
    {
        if (newlevel == true)
        {
            count++;
            if (count == 1)
            {
                // The base is the position cached in Start, so repeated entries send bolum1 to the
                // same absolute spot.
                bolum1.transform.position = new Vector3(for_x + x_ekleme, for_y + y_ekleme, for_z + z_ekleme);
            }

            newlevel = false;
            count = 0;
        }


    }


    void OnTriggerEnter(Collider other)
    {

        if (other.name == "Bird")
        {
            newlevel = true;
            GameController.Instance.countforchange = 3;
        }
    }




}
