/*
 * Moves a food item left at game speed. After it touches a building while right of x = -150, its
 * height is pinned to 50.
 */
using UnityEngine;

public class YemScriptForPrefeb : MonoBehaviour {

	
	bool controltobuild;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		
		transform.Translate(Vector3.left * Time.deltaTime * 10f*GameController.Instance.gameSpeed , Space.World);
		
		
		
			// The flag is never cleared, so y stays at 50 on every later frame.
			if(controltobuild)
		{
		Vector3 position = gameObject.transform.position;
		position.y=50;
		
		
		gameObject.transform.position=position;
		
			}
	
	
	}
	
	
	void OnTriggerEnter (Collider other) {
		
		if(other.name=="Building(Clone)"||other.name=="Building2(Clone)"||other.name=="Building3(Clone)"||other.name=="Building4(Clone)"||other.name=="Building5(Clone)"||other.name=="Building6(Clone)"||other.name=="Building7(Clone)"||other.name=="Building8(Clone)")
		{
			

			if(gameObject.transform.position.x>-150)
			{
				
				
			controltobuild=true;
			}
			
			
		}
		
		
	
	}
	
}
