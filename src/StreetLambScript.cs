/*
 * Scrolls this object left with the world and destroys it when a building clone enters its trigger
 * while it is still right of x -180, near its spawn point at -50.
 */
using UnityEngine;
public class StreetLambScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.name=="Building(Clone)" || other.name=="Building2(Clone)" || other.name=="Building3(Clone)" ||
		   other.name=="Building4(Clone)" ||other.name=="Building5(Clone)" ||other.name=="Building6(Clone)" ||
		   other.name=="Building7(Clone)" ||other.name=="Building8(Clone)")
		{
			if(gameObject.transform.position.x >-180)
			{
				Destroy(gameObject);
			}
		}
		
	}
	
	}
