using UnityEngine;

/// <summary>
/// Has no behaviour of its own; it shares its name with the GameController field.
/// </summary>
public class Kart_Cekme_Hakki : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


  
}
