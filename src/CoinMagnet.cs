using UnityEngine;

public class CoinMagnet : MonoBehaviour {

	public Transform Target;
	private float force = 200.0f;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The force grows with distance: a coin 2 units away gets 400, pointing from the coin to
	/// Target.
	/// </summary>
	void OnTriggerStay(Collider other){
		
		if(other.name == "CoinPrefabLow"){
			Vector3 dir = -(other.transform.position - Target.transform.position);
			other.rigidbody.AddForce(force*dir);
		}
		
	}
}
