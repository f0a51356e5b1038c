using UnityEngine;

public class DestroyBuilding : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	/// <summary>
	/// Removes any spawned building clone that stays inside this trigger.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		// Matches the default clone name exactly, so renamed instances are kept.
		if(other.name=="Building(Clone)")
		{
			Destroy(other.gameObject);
		}
	}
}
