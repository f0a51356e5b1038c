/*
 * Moves bolum1 to its starting position plus the x/y/z_ekleme offsets on the Update after
 * Ikincikus enters this trigger, but only until the object named Bird has left the trigger once.
 */
using UnityEngine;

public class Alt_Taraf_ikinci_parca : MonoBehaviour
{

    public GameObject bolum1;

    bool newlevel = false;

    int count;
    int count1;
    private float for_y;
    private float for_z;
    private float for_x;

    public float x_ekleme;
    public float y_ekleme;
    public float z_ekleme;
    // Use this for initialization
    void Start()
    {
        // The start position is cached once, so every move targets the same spot rather than
        // adding the offsets again.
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
            // count is always 1 here because it is reset to 0 below, so this test rests on count1
            // < 1, which stops holding after the first Bird exit.
            if (count == 1 && count1 < 1)
            {
                bolum1.transform.position = new Vector3(for_x+x_ekleme, for_y+y_ekleme, for_z+z_ekleme);
            }

            newlevel = false;
            count = 0;
        }

    }


    void OnTriggerEnter(Collider other)
    {

        if (other.name == "Ikincikus")
        {
            newlevel = true;
        }
    }
    void OnTriggerExit(Collider other)
    {

        if (other.name == "Bird")
        {
            count1 = count1 + 1;
           
        }
    }

}
