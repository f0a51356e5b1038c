using UnityEngine;

public class ZeplinScript : MonoBehaviour {

	
	
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		 // Moves at 3 units per second times game speed, slower than food and boxes, which use 10.
		 transform.Translate(Vector3.left * Time.deltaTime * 3 * GameController.Instance.gameSpeed , Space.World);
		
	}
	
	
	void OnTriggerEnter (Collider other) {
		
	
	}
	
	
}
