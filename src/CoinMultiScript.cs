/*
 * Scrolls this object left with the world and moves it off whatever it spawns on. A building
 * overlap raises it to y 50, and a Food1 overlap shifts it 75 units along x. Each move waits for
 * the next Update through a flag and only happens while the object is still right of x -150.
 */
using UnityEngine;



public class CoinMultiScript : MonoBehaviour {
	
	bool controltobuild;
	bool controltofood;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
		
			if(controltobuild==true)
		{
			 Vector3 pos = gameObject.transform.position;
				pos.y = 50f;
			 gameObject.transform.position = pos;
			 controltobuild=false;
		}
		if(controltofood==true)
		{
			 Vector3 pos = gameObject.transform.position;
			 pos.x += 75;
			 gameObject.transform.position = pos;
			 controltofood=false;
		}
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.name=="Building(Clone)" || other.name=="Building2(Clone)" || other.name=="Building3(Clone)" ||
		   other.name=="Building4(Clone)" ||other.name=="Building5(Clone)" ||other.name=="Building6(Clone)" ||
		   other.name=="Building7(Clone)" ||other.name=="Building8(Clone)")
		{
			if(gameObject.transform.position.x >-150)
			{
				controltobuild=true;
			}
		}
		
		if(other.name=="Food1(Clone)")
		{
			if(gameObject.transform.position.x >-150)
			{
				controltofood=true;
			}
		
		}
		

		
		
		
	}
}
