using UnityEngine;
public class SaldiranagacScript : MonoBehaviour {
	
	
	bool controltobuild;
	
		// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
		
				// controltobuild is never set in this class, so this reposition to x = 60 does not
				// run.
				if(controltobuild==true)
		{
			 Vector3 pos = gameObject.transform.position;
				pos.x = 60f;
			 gameObject.transform.position = pos;
			 controltobuild=false;
		}
	}

	void OnTriggerEnter(Collider other)
	{
	
	
	}
}
