/*
 * Scrolls this object left with the world. While it is still right of x -150, it destroys any
 * clone of the eight Building prefabs, Food1, CoinMulti, Bulut, StreetLamp, S_agac or SurpriseBox
 * that enters its trigger.
 */
using UnityEngine;
public class CoinPsScript : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
		
	}

	void OnTriggerEnter(Collider other)
	{
		if(gameObject.transform.position.x >-150)
		{
		if(other.name=="Building(Clone)" || other.name=="Building2(Clone)" || other.name=="Building3(Clone)" ||
		   other.name=="Building4(Clone)" ||other.name=="Building5(Clone)" ||other.name=="Building6(Clone)" ||
		   other.name=="Building7(Clone)" ||other.name=="Building8(Clone)" ||other.name=="Food1(Clone)" || 
		   other.name=="CoinMulti(Clone)" ||other.name=="Bulut(Clone)" ||other.name=="StreetLamp(Clone)"||
		   other.name=="S_agac(Clone)"||other.name=="SurpriseBox(Clone)")
		{
			Destroy(other.gameObject);
		}
		}
	}
}
