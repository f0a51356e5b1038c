using UnityEngine;

public class YemScript : MonoBehaviour {

	
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

	}
	
	
	void OnTriggerEnter (Collider other) {
		
		// Eaten on contact with either bird object, matched by name.
		if(other.name=="Bird" ||other.name=="Ikincikus"  )
		{	

			GameObject.Destroy(gameObject);
			
		
		}
		
	
	}
	
	
	
}
