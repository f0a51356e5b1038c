/*
 * Shows a message and a check-mark image that start fully opaque and fade out. FadeOut restarts
 * the fade, Update lowers the shared alpha each frame, and OnGUI sizes both elements from screen
 * height and applies that alpha to them.
 */
using UnityEngine;

public class MissionController : MonoBehaviour {
	
	private float alphaColor;
	private string fadingtext;
	private float fadingtime = 0.01f;
	
	public GUIText fadingguitext;
	public GUITexture fadingguitexture;
	public Texture check;
	
	// Use this for initialization
	void Start () {
		fadingtext = string.Empty;
		alphaColor = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (alphaColor > 0)
		{
			// The step is per frame, not per second: with 0.01, alpha goes from 1 to 0 in 100
			// frames.
			alphaColor = Mathf.MoveTowards(alphaColor, 0, fadingtime);
		}
	}
	
	void OnGUI ()
	{
		// A square one seventh of the screen height, centred half a screen height left of the
		// anchor.
		fadingguitexture.pixelInset = new Rect (-Screen.height/2 - Screen.height/14, -Screen.height/14, Screen.height/7f, Screen.height/7f);
		fadingguitext.pixelOffset = new Vector2(-Screen.height/2 + Screen.height/12, 0);
		fadingguitext.material.color = Color.white;
		fadingguitext.text = fadingtext;
		
		Color tempColorText = fadingguitext.material.color;
		tempColorText.a = alphaColor;
		fadingguitext.material.color = tempColorText;
		
		fadingguitexture.texture = check;
		Color tempColorImage = fadingguitexture.color;
		tempColorImage.a = alphaColor;
		fadingguitexture.color = tempColorImage;
	}
	
	public void FadeOut(string text, float time){
		alphaColor = 1;
		fadingtext = text;
		// The time is the alpha drop per frame, so 0.02 fades out in 50 frames.
		fadingtime = time;
	}
}
