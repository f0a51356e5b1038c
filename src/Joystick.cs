/*
 * Turns presses on the right part of the screen into a floating vertical joystick during play.
 * OnGUI fixes an anchor at the first contact, measures the vertical drag from it, tilts the bird
 * object, and writes KusYukari, KusAsagi and KusForce on GameController, which KusKontrol reads to
 * push the bird's rigidbody. Update clears those flags and re-arms the anchor when Mouse0 is
 * released, and keeps FLYING running with a rare EYE CLOSING. OnGUI also draws the circle at the
 * anchor and the pin at the finger, holding the pin on the circle's edge once the finger goes past
 * it.
 */
using UnityEngine;

public class Joystick : MonoBehaviour 
{
	public Texture forjoysticCircle;
	public Texture forjoysticPin;
	
	/// <summary>
	/// dokundu is set while a press is inside the joystick area, and it gates the drawing. ilk true
	/// means the next contact becomes the new anchor.
	/// </summary>
	private bool dokundu = false;
	private Ray ray;
	private Vector2 mouseXY;
	private Vector2 ilkcoor;
	private float sol;
	private float top;
	/// <summary>
	/// anchorx and anchory, like mouseXY, are measured from the screen centre, so adding half the
	/// screen size gives the raw GUI position.
	/// </summary>
	private float anchorx;
	private float anchory;
	private bool ilk = true;
	 public Vector2 lenght_vector;
	private bool ClickControl = false;
	
	public GUIStyle JoystickCircle;
	public GUIStyle JoystickPin;
	private float Radius;
	
	public GameObject bird;
	private float rot;
	
	public Transform BIRD;
	private Animation animation;
	private float animrandom;
	
	
	void Awake () {
	animation = BIRD.GetComponent<Animation>();
	}
	
	void Start () 
	{
		
		// The circle is a third of the screen height and Radius is half of that. A height of 720
		// gives 240 and 120, the numbers used below.
		JoystickCircle.fixedWidth=Screen.height/3;
		JoystickCircle.fixedHeight=Screen.height/3;
		Radius = JoystickCircle.fixedHeight / 2;
	
		
		// FLYING loops on layer 1 while EYE CLOSING plays once on layer 3, so Play("FLYING") in
		// Update does not stop a blink already running, because Play stops only clips on the same
		// layer.
		animation.wrapMode=WrapMode.Loop;
		animation["FLYING"].wrapMode=WrapMode.Loop;
		animation["FLYING"].layer=1;
		animation["EYE CLOSING"].wrapMode=WrapMode.Once;
		animation["EYE CLOSING"].layer=3;
	}
	
	
	
	void Update () 
	{
		// Releasing Mouse0 ends the press: the flags are cleared so the bird stops being pushed,
		// and ilk is reset so the next press sets a fresh anchor.
		if(Input.GetKeyUp(KeyCode.Mouse0) || !ClickControl)
		{
			dokundu = false;
			ilk=true;
			GameController.Instance.KusYukari = false;
	    	GameController.Instance.KusAsagi = false;
		}
		
		if(GameController.Instance.OnGameState){
			if(dokundu){
				animation.Play("FLYING");
			}else{
				animrandom=Random.value;
				// The window is about 0.000222 wide, so EYE CLOSING starts on roughly one frame in
				// 4500 while no press is active.
				if(animrandom>0.235333 && animrandom<0.235555){
					animation.Play("EYE CLOSING");
				}

				animation.Play("FLYING");
			}
		}
	}
	
	void OnGUI()
	{
	  if(GameController.Instance.OnGameState){	
		Event e = Event.current;	
		// The release is left to Update, so the lift does not set the touch and anchor again.
		if(e.isMouse && e.type != EventType.MouseUp)
		{
			ClickControl = true;
			if(ClickControl)
			{
				// GUI mousePosition has y growing downward, so a finger below the anchor gives a
				// positive drag.
				mouseXY = new Vector2(e.mousePosition.x-Screen.width/2, e.mousePosition.y-Screen.height/2);
		        // Only presses on the right side count: the raw x minus three eighths of the
		        // circle texture width must reach 0.4 of the screen width. With a 1000-pixel
		        // screen and a 160-pixel texture, x must be at least 460.
		        if((mouseXY.x + (Screen.width/2) - forjoysticCircle.width/2 + (forjoysticCircle.width/8)) >= (Screen.width/2.5f))
				{
					dokundu = true;
					
					if(ilk)
					{
						anchorx = mouseXY.x;
						anchory = mouseXY.y;
						ilk = false;
					}
					// rot reduces to mouseXY.y - anchory. A drag of 100 pixels downward tilts the
					// bird -5 degrees about z.
					rot=(mouseXY.y+(Screen.height/2) - forjoysticCircle.height / 2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2);
					bird.transform.rotation=Quaternion.Euler(0,0,-rot/20f);
				
					
					
					// Every test below uses the same drag d = mouseXY.y - anchory. A positive d
					// (finger below the anchor) pushes down, in bands at 0.8, 0.6, 0.4, 0.2 and
					// 0.1 of the radius. With Radius 120, d = 80 passes 72 but not 96, giving
					// force 4.
					if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)> (JoystickCircle.fixedHeight/2)*8/10) // ASAGI 5 
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 5; 
				    }
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)> (JoystickCircle.fixedHeight/2)*6/10) // ASAGI 4
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 4; 
				    }		
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)> (JoystickCircle.fixedHeight/2)*4/10) // ASAGI 3
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 3; 
				    }
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)> (JoystickCircle.fixedHeight/2)*2/10) // ASAGI 2,5
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 2.5f; 
				    }
				
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)> (JoystickCircle.fixedHeight/2)*1/10) // ASAGI 2
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 2; 
				    }
				
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) > 0) // ASAGI 1
				    {
					GameController.Instance.KusYukari = false;
					GameController.Instance.KusAsagi = true;
					GameController.Instance.KusForce = 1; 
				    }
				
					// The up chain tests the opposite sign, so at most one of the two chains sets
					// values for a given drag. Negative drags map to forces from 1 to 11 at zero
					// and at each tenth of the radius up to 0.8. With Radius 120, d = -90 passes
					// -84 but not -96, giving force 8.
					if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)< -(JoystickCircle.fixedHeight/2)*8/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 11; 
				    }
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)< -(JoystickCircle.fixedHeight/2)*7/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 8; 
				    }		
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)< -(JoystickCircle.fixedHeight/2)*6/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 7.5f; 
				    }
		
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)< -(JoystickCircle.fixedHeight/2)*5/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 7; 
				    }
				
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2)< -(JoystickCircle.fixedHeight/2)*4/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 6.5f; 
				    }
				
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) < -(JoystickCircle.fixedHeight/2)*3/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 5; 
				    }	
					
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) < -(JoystickCircle.fixedHeight/2)*2/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 3; 
				    }
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) < -(JoystickCircle.fixedHeight/2)*1/10)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 2; 
				    }
				
					else if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) < 0)
				    {
					GameController.Instance.KusYukari = true;
					GameController.Instance.KusAsagi = false;
					GameController.Instance.KusForce = 1; 
				    }
		
		
					// A drag of exactly zero, as on the first contact when the anchor is copied
					// from the finger, clears both flags and leaves KusForce at its last value.
					if((mouseXY.y + (Screen.height/2) - forjoysticCircle.height/2) - (anchory+(Screen.height / 2) - forjoysticCircle.height / 2) == 0) 
				    {
					GameController.Instance.KusAsagi = false;
			    	GameController.Instance.KusYukari = false;
				    }
				}
			}
		}
		if(dokundu)
		{
			// The rect starts half the circle's size left of and above the raw anchor, so the
			// circle is centred where the press began.
			GUI.Label(new Rect((anchorx+(Screen.width / 2)- JoystickCircle.fixedHeight/2), (anchory+(Screen.height / 2) - JoystickCircle.fixedHeight/2), Screen.height/3, Screen.height/3), forjoysticCircle,JoystickCircle);
			Vector2 anchor = new Vector2((anchorx+(Screen.width / 2) - JoystickCircle.fixedHeight), (anchory+(Screen.height / 2) - JoystickCircle.fixedHeight));
			Vector2 finger = new Vector2((mouseXY.x + (Screen.width / 2) - (JoystickCircle.fixedHeight/2)), ((mouseXY.y+(Screen.height / 2) - (JoystickCircle.fixedHeight/2)))); 
			
			// Since fixedHeight is twice Radius, the offsets cancel and lenght_vector is the raw
			// anchor minus the raw finger position. toplam is the raw anchor shifted up and left
			// by Radius.
			lenght_vector = new Vector2(anchor.x-finger.x+Radius, anchor.y-finger.y+Radius);
			Vector2 toplam = new Vector2(anchor.x+JoystickCircle.fixedHeight/2, anchor.y+JoystickCircle.fixedHeight/2);
			// Inside the circle the pin is centred on the finger. At height 720 its rect starts
			// 120 - 60 = 60 pixels left of and above the finger and is 120 pixels wide.
			if(lenght_vector.sqrMagnitude <= Radius*Radius)
			{
				GUI.Label(new Rect(mouseXY.x + Screen.width/2 - JoystickCircle.fixedHeight/2 +(Screen.height/12),mouseXY.y + Screen.height/2 - JoystickCircle.fixedHeight/2 + (Screen.height/12), Screen.height/6, Screen.height/6), string.Empty, JoystickPin);
			}
			else if(lenght_vector.sqrMagnitude >= (Radius * Radius))
			{
				// fark is the finger's offset from the anchor, so the pin is centred on the
				// circle's edge in the finger's direction. With Radius 120 and the finger 300
				// pixels right of the anchor, the pin's centre lands 120 pixels right of it.
				Vector2 fark = (finger - toplam);
				GUI.Label(new Rect(toplam.x+((fark.normalized.x)*Radius)+(Screen.height/12), toplam.y+((fark.normalized.y)*Radius)+(Screen.height/12), Screen.height/6, Screen.height/6), string.Empty, JoystickPin);	
			}
			else
			{
				ClickControl = false;
			}
		}
		}else{
			if(!ClickControl){
				ClickControl = false;
			}
		}
	}
}
