using UnityEngine;

/// <summary>
/// Scrolls this object left at gameSpeed units per second, since -0.3 divided by 0.3 is 1.
/// </summary>
public class ArkaKaydirma : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.position += new Vector3(-0.3f,0,0)*Time.deltaTime/0.3f*GameController.Instance.gameSpeed*Time.timeScale;

	}
}
