using UnityEngine;

/// <summary>
/// Pulses the shield's alpha every frame.
/// </summary>
public class ShieldScript : MonoBehaviour {
	public float alphaColorImage;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		alphaColorImage = Mathf.PingPong(Time.time,1);
		// PingPong gives 0 to 1, so alpha ranges from 0.2 to 1.2. Colour alpha above 1 is clamped
		// when drawn.
		alphaColorImage += 0.2f;
		Color tmpcolor = renderer.material.color;
		tmpcolor.a = alphaColorImage;
		renderer.material.color = tmpcolor;
	}
}
