/*
 * Moves bolum1 to its Start position plus the x/y/z_ekleme offsets on the Update after Ikincikus
 * enters this trigger.
 */
using UnityEngine;

public class Alt_Taraf_ilk_parca_icin : MonoBehaviour {

	public GameObject bolum1;
	
	bool newlevel=false;
	
	int count;
	private float for_y;
	private float for_z;
	private float for_x;
	
	public float x_ekleme;
	public float y_ekleme;
	public float z_ekleme;
	// Use this for initialization
	void Start () {
		for_y=bolum1.transform.position.y;
		for_z=bolum1.transform.position.z;
		for_x=bolum1.transform.position.x;
	}
	
	// Update is called once per frame
	void Update () {
		if (newlevel==true)
		{
			count++;
			// count goes from 0 to 1 and back to 0 each time, so this always holds, and the base
			// from Start keeps the offsets from stacking.
			if (count==1)
			{
				bolum1.transform.position=new Vector3(for_x+x_ekleme,for_y+y_ekleme,for_z+z_ekleme);
			}
			
			newlevel=false;
			count=0;
		}
		
		
	}
	
	
	void OnTriggerEnter(Collider other)
	{
		
		if (other.name=="Ikincikus")
		{
			newlevel = true;
		}
	}
}
