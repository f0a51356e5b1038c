/*
 * Gives each spawned object a fixed impulse, chosen in Start from ranges that grow with
 * GameController.Instance.gameSpeed. The impulse is applied every frame, so the object keeps
 * speeding up leftward and upward. The object removes itself after 5 seconds, or when it touches
 * an object named "Ikincikus", in which case it also sets tas_carpti_control.
 */
using UnityEngine;
using System.Collections;

public class TasScript : MonoBehaviour {
	public float solaivme;
	public float yukariivme;
	// Use this for initialization
	void Start () {
		solaivme = Random.Range(-4.0f, -2.97f);
		yukariivme = Random.Range(1.0f, 2.05f);
		// Speeds are checked from highest down; a gameSpeed of 4 or less keeps the first pair of
		// values.
		if(GameController.Instance.gameSpeed > 10)
		{
			solaivme = Random.Range(-12.0f, -10.97f);
			yukariivme = Random.Range(5.0f, 6.05f);
		}
		else if(GameController.Instance.gameSpeed > 8)
		{
			solaivme = Random.Range(-10.0f, -8.97f);
			yukariivme = Random.Range(4.0f, 5.05f);
		}
		else if(GameController.Instance.gameSpeed > 6)
		{
			solaivme = Random.Range(-10.0f, -8.97f);
			yukariivme = Random.Range(3.0f, 4.05f);
		}
		else if(GameController.Instance.gameSpeed > 4)
		{
			solaivme = Random.Range(-6.0f, -4.97f);
			yukariivme = Random.Range(2.0f, 3.05f);
		}
		StartCoroutine(DestroyTas(5));
	}
	
	// Update is called once per frame
	void Update () {
		rigidbody.AddForce(solaivme,yukariivme,0, ForceMode.Impulse);
	}
	void OnTriggerEnter(Collider other){
		if(other.name == "Ikincikus"){
			Destroy(this.gameObject);
			GameController.Instance.tas_carpti_control = true;
		}
	}
	IEnumerator DestroyTas(float waitTime){
		yield return new WaitForSeconds(waitTime);
		Destroy(this.gameObject);
	}
}
