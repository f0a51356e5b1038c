/*
 * Pushes this object's rigidbody by a constant amount every frame and destroys the object when its
 * trigger meets one of the listed spawned objects.
 */
using UnityEngine;

public class BokScript : MonoBehaviour {

	public float surtunme;
	public float ilksiddet;


	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// VelocityChange ignores mass, so each frame the velocity shifts by (surtunme, ilksiddet).
		rigidbody.AddForce(surtunme,ilksiddet,0, ForceMode.VelocityChange);
	}



	
	/// <summary>
	/// Instantiate appends "(Clone)" to names, so only spawned copies match.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if (other.name == "Building(Clone)" || other.name=="Building2(Clone)" || other.name=="Building3(Clone)" || other.name=="Building4(Clone)" || 
		    other.name=="Building5(Clone)" || other.name=="Building6(Clone)" || other.name=="Building7(Clone)" || other.name=="Building8(Clone)" || other.name=="Bulut(Clone)" ||
		    other.name=="Eleman(Clone)" || other.name=="ElemanYesil(Clone)" || other.name=="ElemanMavi(Clone)")
			
			Destroy (gameObject);
	}
}
