/*
 * Fills the screen with a background texture at GUI depth guiDepth, which is reset to 3 after each
 * pass, so a change made elsewhere lasts for one pass only.
 */
using UnityEngine;

public class MainMenuBackGround : MonoBehaviour {
	
	public Texture2D MainMenu;
	public static  int guiDepth=3;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnGUI() {
		
		
		
		GUI.depth = guiDepth;
		guiDepth=3;
		
			
		GUIStyle style  = new GUIStyle(GUI.skin.box);
		style.normal.background = MainMenu;
		GUI.Box(new Rect(0, 0, Screen.width, Screen.height), string.Empty, style);
		

		
		
	}
}
