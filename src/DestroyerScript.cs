using UnityEngine;

public class DestroyerScript : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The two named triggers are exempt; every other collider entering this trigger is destroyed.
	/// </summary>
	void OnTriggerEnter (Collider other) 
	{
			
			if(other.name == "1.1.Trigger" || other.name == "1.2.Trigger")
			{
				return;
			}
			else
			{
				Destroy(other.gameObject);
			}
	
	}

}
