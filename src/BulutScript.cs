/*
 * Scrolls a cloud left with the world, sets GameController's bulutunicinde flag while Ikincikus is
 * inside it and shakes the camera on entry, and lifts the cloud to y 55 when it overlaps a
 * building.
 */
using UnityEngine;
public class BulutScript : MonoBehaviour {
	
	bool controltobuild;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
		
		// The lift is applied here, in the Update after the overlap, rather than inside the
		// trigger callback.
		if(controltobuild==true)
		{
			 Vector3 pos = gameObject.transform.position;
				pos.y = 55f;
			 gameObject.transform.position = pos;
			 controltobuild=false;
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.name == "Ikincikus")
		{
			GameController.Instance.bulutunicinde=true;
			CameraShake.Instance.DoShake();
			
		}
		
		if(other.name=="Building(Clone)" || other.name=="Building2(Clone)" || other.name=="Building3(Clone)" ||
		   other.name=="Building4(Clone)" ||other.name=="Building5(Clone)" ||other.name=="Building6(Clone)" ||
		   other.name=="Building7(Clone)" ||other.name=="Building8(Clone)")
		{
			// Only clouds still right of x -150, close to where they spawn at -100, are lifted.
			if(gameObject.transform.position.x >-150)
			{
				controltobuild=true;
			}
		}
		
		
	}
	void OnTriggerExit(Collider other)
	{
		if(other.name == "Ikincikus")
		{
			GameController.Instance.bulutunicinde=false;
		}
	}
}
