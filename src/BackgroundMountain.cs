using UnityEngine;

/// <summary>
/// Texture offset accumulates each frame from elapsed time scaled by gameSpeed, so faster play
/// scrolls the mountains faster.
/// </summary>
public class BackgroundMountain : MonoBehaviour {

	// Offset viteza miscare texture-ului
	float offsetX;

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Se calculeaza offset-ul in functie de timp si gameSpeed
		offsetX += Time.deltaTime * 0.002f * GameController.Instance.gameSpeed;
		
		// Se actualizeaza offset-ul texturii munților
		renderer.material.SetTextureOffset ("_MainTex", new Vector2 (offsetX, 0));
	}
}
