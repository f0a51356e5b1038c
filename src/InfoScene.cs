/*
 * Shows a credits screen that scrolls on its own, plays the scene's audio unless the MUSIC_CHECK
 * preference holds the tested value, and loads the Menu scene on Escape or from the corner back
 * button. OnGUI rebuilds the content height in length on every GUI pass, and Update reads it to
 * move and wrap the scroll offset, so the wrap check is skipped until the first OnGUI has run.
 * After the first wrap, count stays 1 and startpoint moves lower, so each later pass starts with
 * the text further below the view.
 */
using UnityEngine;

public class InfoScene: MonoBehaviour {
	public Texture2D	BackGround;
	
	public Texture      BraberelLogo;
	public GUIStyle 	CreditsFont;
	public GUIStyle 	HeaderFont;
	public GUIStyle 	ContentFont;	
	public GUIStyle 	ContentFontMusic;
	public GUIStyle 	BackButton;
	
	
	/// <summary>
	/// These read the screen size once, when the component is created, and integer division applies
	/// to startpoint and addpoint. With a height of 800, startpoint is 400 and the credit rows are
	/// 100 pixels apart.
	/// </summary>
	private float en=Screen.width;
	private float boy=Screen.height;
	private float startpoint=Screen.height/2;
	private float addpoint=Screen.height/8;
	private float length;
	private Vector2 scrollViewVector = Vector2.zero; 
	private int count;
	
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetString("MUSIC_CHECK")!="KAPALI")
		{
			audio.Play();
		}
	}
	void Awake(){
		
	}
		
	// Update is called once per frame
	void Update () {
		
		if (Input.touchCount > 0)
		{
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
			{
		        // Touch deltaPosition.y grows as the finger moves up the screen, so dragging
		        // upward shows more of the lower credits.
		        scrollViewVector.y += Input.GetTouch(0).deltaPosition.y;
				
			}
		}
		
		// Automatic scrolling pauses only while the first touch is held still. At height 800,
		// length is about 4066.67, so the view advances about 0.81 pixels per frame.
		if(Input.touchCount>0 && Input.GetTouch(0).phase==TouchPhase.Stationary){
			
		}else{
		   scrollViewVector.y +=(length/5000);
		}

		if( Input.GetKeyDown( KeyCode.Escape ) )
		{
			Application.LoadLevel("Menu");
		}
		
		if(length!=0){
		
			// Once the offset passes length minus one screen, about 3266.67 at height 800, it
			// returns to the top and count records that a full pass has happened.
			if(scrollViewVector.y-(length-Screen.height)>0){
				
			 scrollViewVector.y=0;
				count=1;
				
			}
		
			if(count==1){
				startpoint=(Screen.height*1.2f);
			}
		}
		
	}
	
	void OnGUI(){
		GUIStyle style = new GUIStyle(GUI.skin.box);
		style.normal.background = BackGround;
		GUI.Box(new Rect(0,0,Screen.width, Screen.height), string.Empty, style);
 		
		if (GUI.Button(new Rect(0, 0, Screen.height/7, Screen.height/7), string.Empty, BackButton))
		{
			Application.LoadLevel("Menu");
		}
		
		// Content height is the logo row's offset plus room below it. With startpoint 400 and
		// addpoint 100 it is 400 + 2600 + 800 + 266.67.
		length=startpoint+(addpoint*26)+Screen.height+boy/3f;
		 scrollViewVector = GUI.BeginScrollView(new Rect (0, 0, Screen.width+20, Screen.height),scrollViewVector, new Rect (0,0, Screen.width-20,length));
		
		GUI.Label(new Rect(0,startpoint,en,boy/5f), "CREDITS",CreditsFont);
		
		GUI.Label(new Rect(0,startpoint+(addpoint*2f),en,boy/5f), "Main Developers",HeaderFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*3f),en,boy/5f), "Alex Morgan",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*4f),en,boy/5f), "Jamie Fischer",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*5f),en,boy/5f), "Grafic Designer",HeaderFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*6f),en,boy/5f), "Robin Hale",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*7f),en,boy/5f), "Bird's Model and Animations",HeaderFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*8f),en,boy/5f), "Casey Dorn",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*9f),en,boy/5f), "Supporters",HeaderFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*10f),en,boy/5f), "Taylor Brooks",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*11f),en,boy/5f), "Jordan Wells",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*12f),en,boy/5f), "Morgan Price",ContentFont);
 		GUI.Label(new Rect(0,startpoint+(addpoint*13f),en,boy/5f), "Sam Rivera",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*14f),en,boy/5f), "Drew Collins",ContentFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*15f),en,boy/5f), "Musics",HeaderFont);
		GUI.Label(new Rect(0,startpoint+(addpoint*16f),en,boy/5f), "Comic Hero Kevin MacLeod (incompetech.com)",ContentFontMusic);
		GUI.Label(new Rect(0,startpoint+(addpoint*17f),en,boy/5f), "Amazing Plan Kevin MacLeod (incompetech.com)",ContentFontMusic);
		GUI.Label(new Rect(0,startpoint+(addpoint*18f),en,boy/5f), "Fig Leaf Rag Kevin MacLeod (incompetech.com)",ContentFontMusic);
		GUI.Label(new Rect(0,startpoint+(addpoint*19f),en,boy/5f), "Royal Banana Kevin MacLeod (incompetech.com)",ContentFontMusic);
		GUI.Label(new Rect(0,startpoint+(addpoint*20f),en,boy/5f), "Plucky Daisy Kevin MacLeod (incompetech.com)",ContentFontMusic);
		GUI.Label(new Rect(0,startpoint+(addpoint*21f),en,boy/5f), "Super Circus Kevin MacLeod (incompetech.com)",ContentFontMusic);
		
		GUI.Button(new Rect(0,startpoint+(addpoint*26f),en,boy/3f), BraberelLogo,ContentFont);
           GUI.EndScrollView();
	}
}
