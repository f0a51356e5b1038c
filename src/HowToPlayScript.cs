/*
 * Shows a scrollable tutorial screen over a full-screen background. OnGUI lays out nine
 * screen-tall panels under a header bar, and Update adds touch drags to the shared scroll offset.
 * The back button and the Escape key both set returning and load the Menu scene, after which OnGUI
 * draws only a Loading label.
 */
using UnityEngine;

public class HowToPlayScript : MonoBehaviour {
	
	/// <summary>
	/// Screen size is captured once, when the component is created, and is used for every layout
	/// rectangle below.
	/// </summary>
	float en = Screen.width;
	float boy = Screen.height;
	
	Vector2 scrollViewVector = Vector2.zero;
	
	public Texture2D BackGround;
	
	 float length;
		
	/// <summary>
	/// Screen.height is an int, so the division truncates before conversion: a 1000-pixel screen
	/// gives 142. This equals the header bar height, so the first panel starts just below the bar.
	/// </summary>
	float startpoint =  Screen.height / 7;
	
	float addpoint =  Screen.height;
	public Font font;
	
	public GUIStyle BackButton;
	public GUIStyle Bar;
	public GUIStyle TutorialBack;
	public GUIStyle controlstyle;
	
	public Texture Tutorial0;
	public Texture Tutorial1;
	public Texture Tutorial2;
	public Texture Tutorial3;
	public Texture Tutorial4;
	public Texture Tutorial5;
	
	public bool returning = false;
	
	// Use this for initialization
	void Start () {

		// The content height holds the header offset plus nine panels of one screen height each,
		// indices 0 to 8. At a height of 700 it is 100 + 700*9 = 6400, which is where the last
		// panel, starting at 5700, ends.
		length =   startpoint + addpoint*9;
	}
	
	// Update is called once per frame
	void Update () {
	
	if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    // A finger drag shifts the scroll position by the finger's vertical movement
                    // since the last frame.
                    scrollViewVector.y += Input.GetTouch(0).deltaPosition.y;
                }
        }
		
				if (Input.GetKeyDown(KeyCode.Escape))
		{
			returning = true;
			Application.LoadLevel("Menu");
			
		}

	}
	
	
	
	void OnGUI() {
		
		GUIStyle style  = new GUIStyle(GUI.skin.box);
		style.normal.background = BackGround;
		GUI.Box(new Rect(0, 0, en, boy), string.Empty, style);
		
		
		if (returning) {
			
			GUIStyle atanzamani = new GUIStyle();
		atanzamani.normal.textColor = Color.white;
			atanzamani.font = font;
			atanzamani.fontStyle = FontStyle.Bold;
											atanzamani.alignment = TextAnchor.MiddleCenter; 
		GUI.Label(new Rect(0,0,Screen.width,Screen.height),"Loading...",atanzamani);
		}
		else {
		
		// The content is 20 pixels narrower than the view, so only vertical scrolling arises.
		scrollViewVector = GUI.BeginScrollView(new Rect(0,0,en,boy), scrollViewVector, new Rect(0,0,en-20,length));
	
				GUI.Box(new Rect(0,0,en,boy/7), "Tutorial", Bar);
		
		
				if(GUI.Button( new Rect(0, 0, boy/7, boy/7), string.Empty, BackButton))
        {
           returning = true;

			Application.LoadLevel("Menu");
	
        }
	
	
	GUI.Box(new Rect( 0, startpoint , en-10,boy), string.Empty, controlstyle);
	
		

		GUI.Box(new Rect( 0,startpoint + addpoint,en-10,boy), " Also, you can choose lefty control from the setting! ", TutorialBack);
	
		GUI.Box(new Rect( 0,startpoint + (addpoint * 2),en-10,boy), Tutorial0 , TutorialBack);
		GUI.Box(new Rect( 0,startpoint + (addpoint * 3),en-10,boy), Tutorial1 , TutorialBack);	
		GUI.Box(new Rect( 0,startpoint + (addpoint * 4),en-10,boy), Tutorial2 , TutorialBack);		
		GUI.Box(new Rect( 0,startpoint + (addpoint * 5),en-10,boy), Tutorial3 , TutorialBack);	
		GUI.Box(new Rect( 0,startpoint + (addpoint * 6),en-10,boy), Tutorial4 , TutorialBack);	
		GUI.Box(new Rect( 0,startpoint + (addpoint * 7),en-10,boy), Tutorial5 , TutorialBack);		
		
		GUI.Box(new Rect( 0,startpoint + (addpoint* 8),en-10,boy), " You can upgrade your bird's skills and make it more powerful! ", TutorialBack);	
		
		GUI.EndScrollView();
		}
	}
}
