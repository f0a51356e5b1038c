/*
 * Scrolls a building left at ten times the shared game speed and reports a death when Ikincikus
 * enters its trigger.
 */
using UnityEngine;
public class BinaKaydirma : MonoBehaviour {
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed, Space.World);
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		if(other.name == "Ikincikus"){

			GameController.Instance.PlayerDied();
						
		}
	}
}
