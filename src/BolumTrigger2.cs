/*
 * Same as BolumTrigger except that a Bird entry sets countforchange to 2. The flag raised in
 * OnTriggerEnter makes the next Update place bolum1 at its Start position plus the offsets.
 */
using UnityEngine;

public class BolumTrigger2 : MonoBehaviour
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
                bolum1.transform.position = new Vector3(for_x + x_ekleme, for_y + y_ekleme, for_z + z_ekleme);
            }
            // Clearing count and newlevel here means one move follows an entry, and several
            // entries between two frames merge into one move.
            count = 0;
            newlevel = false;
        }



    }


    void OnTriggerEnter(Collider other)
    {

        if (other.name == "Bird")
        {
            newlevel = true;
            GameController.Instance.countforchange = 2;
        }
    }




}
