/*
 * Steers the bird with either a touch joystick or device tilt, chosen each frame by the saved
 * Control_TYPE string, and plays its flying and eye-closing animations. With JOY_R, Update tracks
 * one joystick finger, fixes an anchor where that finger first touches and tilts the bird by its
 * vertical offset. OnGUI turns the same offset into KusYukari, KusAsagi and KusForce on
 * GameController and draws the circle and pin. With JOY_L, Update maps tilt against stored
 * calibration values straight to those three fields. Update writes the touch state (dokundu,
 * ClickControl, anchor, pos) and OnGUI reads it, so the two halves depend on these shared fields.
 */
using UnityEngine;

public class AccAndJoy : MonoBehaviour {
	/// <summary>
	/// In JOY_L mode these are refilled each frame: the calibrated pair from PlayerPrefs, where a
	/// missing key reads as 0, and the current pair from the accelerometer.
	/// </summary>
	float currentx=0;
	float callibratedx=0;
	float callibratedz=0;
	float currentz=0;

	public Texture forjoysticCircle;
	public Texture forjoysticPin;
	/// <summary>
	/// dokundu is true from a joystick finger's Began to its Ended. It picks which animation is
	/// requested and gates drawing of the joystick.
	/// </summary>
	bool dokundu;
	Ray ray;
	Vector2 ilkcoor;
	bool ilk=true;
	float sol;
	float top;
	float anchorx;
	float anchory;
	public Vector2 lenght_vector;
	/// <summary>
	/// ClickControl gates the force tiers in OnGUI. Between Ended and the next Began, OnGUI leaves
	/// the flags as Ended cleared them.
	/// </summary>
	bool ClickControl;
	/// <summary>
	/// -1 means no finger is tracked. It is set on Began and reset to -1 on Ended.
	/// </summary>
	int joystickFinger=-1;
	

	public GUIStyle JoystickCircle;
	
	public GUIStyle JoystickPin;
	
	/// <summary>
	/// Radius is half the circle's fixed size and is recomputed each frame in Update. With a screen
	/// 1080 pixels high, the circle is 360 pixels and Radius is 180.
	/// </summary>
	private float Radius;
	/// <summary>
	/// pos is the latest touch in screen pixels with the origin at the bottom left. Both Update and
	/// OnGUI flip it with Screen.height - pos.y.
	/// </summary>
	public Vector2 pos;
	
	public GameObject bird;

	float rot;
	/// <summary>
	/// lastrotation is the last z angle applied to the bird. Update eases it back to zero on frames
	/// where no touch sets a new one.
	/// </summary>
	float lastrotation;

	public Transform BIRD;
	Animation animation;
	float animrandom;

	// Use this for initialization
	void Awake () {

		// Awake runs before Start, so the Animation component is in hand when Start sets up the
		// clips. BIRD must carry one, or Start fails on the null reference.
		animation = BIRD.GetComponent<Animation> ();
	}


	void Start () {
		animation.wrapMode = WrapMode.Loop;
		animation ["FLYING"].wrapMode = WrapMode.Loop;
		// FLYING and EYE CLOSING sit on different layers, so playing one does not stop the other.
		// The one-shot EYE CLOSING on layer 3 takes precedence over the looping FLYING on layer 1
		// while it runs.
		animation ["FLYING"].layer = 1;
		animation ["EYE CLOSING"].wrapMode = WrapMode.Once;
		animation ["EYE CLOSING"].layer = 3;
		animation.Play ("FLYING");


	}
	
	// Update is called once per frame
	void Update () {
		// Multiplying by timeScale skips the easing while the game is paused at timeScale 0.
		// MoveTowards steps 0.5 degrees per frame, so an angle of 2.86 returns to 0 in six frames.
		// In JOY_R mode, a processed touch later in this frame overwrites the rotation.
		if (lastrotation*Time.timeScale!=0){
			lastrotation=Mathf.MoveTowards(lastrotation,0,0.5f);
			bird.transform.rotation=Quaternion.Euler(0,0,lastrotation);

		}

		// Screen.height/3 is integer division done before the float assignment: 1080 gives 360 and
		// 1000 gives 333.
		JoystickCircle.fixedWidth=Screen.height/3;
		JoystickCircle.fixedHeight=Screen.height/3;
		Radius=JoystickCircle.fixedHeight/2;

		if (GameController.Instance.OnGameState == true) {
			// While a finger is down only FLYING is requested, so EYE CLOSING can start only
			// between touches.
			if(dokundu == true){
				animation.Play("FLYING");
			}else{
				animrandom = Random.value;

				// Random.value is uniform over 0 to 1, so this window of width 0.000222 fires EYE
				// CLOSING on about one frame in 4500. FLYING is played right after on its own
				// layer and does not cut it off.
				if(animrandom > 0.235333 && animrandom < 0.235555){
					animation.Play("EYE CLOSING");
				}
				animation.Play ("FLYING");
			}

			

		}

		// Every touch is checked each frame. Began and Ended for one touch arrive on different
		// frames, so the anchor and the reset happen in separate passes.
		if (PlayerPrefs.GetString ("Control_TYPE")=="JOY_R") {
			for (int i=0; i<Input.touchCount; i++) {
				Vector2 pp = Input.GetTouch (i).position;
				// Only touches on the right two-thirds of the screen drive the joystick, but the
				// joystick's own finger still ends it when it lifts in the left third.
				if (pp.x > Screen.width / 3 || (Input.GetTouch (i).fingerId == joystickFinger && Input.GetTouch (i).phase == TouchPhase.Ended)) {
					if (i!=1){
						pos = Input.GetTouch (i).position;
					}
					
					if (Input.GetTouch (i).phase == TouchPhase.Began) {
						ClickControl = true;
						dokundu = true;
						joystickFinger = Input.GetTouch (i).fingerId;
						// Both flags are cleared here, so the bird gets neither flag until OnGUI,
						// which runs after Update, sets a tier from the new offset.
						GameController.Instance.KusYukari = false;
						GameController.Instance.KusAsagi = false;
						
						// The joystick centre is fixed at the first Began position and kept until
						// Ended sets ilk again. anchory is flipped to GUI coordinates, with y
						// growing downward.
						if (ilk == true) {
							anchorx = pos.x;
							anchory = Screen.height - pos.y;
							ilk = false;
							
						}
						
						
					}
					
					// Ended resets the whole joystick state, so the next Began takes a new anchor
					// and OnGUI stops setting tiers and drawing.
					if (Input.GetTouch (i).phase == TouchPhase.Ended) {
						
						dokundu = false;
						ilk = true;
						joystickFinger = -1;
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=false;

						ClickControl = false;
						
						
					}


					// The Screen.height/2 and circle-height/2 terms appear on both sides and
					// cancel, leaving (Screen.height - pos.y) - anchory, the finger's GUI-space
					// distance below the anchor. For example, on a 1080 screen with anchory 540
					// and the finger at pos.y 640, rot is 440 - 540 = -100.
					rot=Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2-(anchory+Screen.height/2-forjoysticCircle.height/2);
					// Dividing by 35 turns pixels into degrees, and timeScale zeroes the angle
					// while paused. A rot of -100 at timeScale 1 gives about 2.86 degrees, which
					// lastrotation keeps for easing.
					bird.transform.rotation=Quaternion.Euler(0,0,-rot/35*Time.timeScale);
					lastrotation=-rot/35*Time.timeScale;
				}
				
				
			}
	    }

		// Here dx is callibratedx - currentx and dz is callibratedz - currentz. With dz > 0, a
		// negative dx sets KusYukari; with dz < 0, a positive dx sets KusAsagi. When neither chain
		// matches, as with dz exactly 0, the flags and force keep last frame's values.
		if (PlayerPrefs.GetString ("Control_TYPE")=="JOY_L") {
			callibratedx = PlayerPrefs.GetFloat ("Callibrated_X");
			callibratedz = PlayerPrefs.GetFloat ("Callibrated_Z");

			currentx=Input.acceleration.x;
			currentz=Input.acceleration.z;
			
			// Tiers are tested from the steepest first, so the first match wins. Calibrated 0.1
			// and current 0.25 give dx -0.15, which fails -0.25 through -0.16 and matches -0.145,
			// giving force 11.
			if (callibratedx-currentx <=-0.25 && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=15;
				
			}else if (callibratedx-currentx <=-0.19f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=14;
				
			}else if (callibratedx-currentx <=-0.175f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=13;
				
			}else if (callibratedx-currentx <=-0.16f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=12;
				
			}else if (callibratedx-currentx <=-0.145f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=11;
				
			}else if (callibratedx-currentx <=-0.13f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=10;
				
			}else if (callibratedx-currentx <=-0.115f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=9;
				
			}else if (callibratedx-currentx <=-0.100f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=8;
				
			}else if (callibratedx-currentx <=-0.085f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=7;
				
			}else if (callibratedx-currentx <=-0.070f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=6;
				
			}else if (callibratedx-currentx <=-0.055f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=5;
				
			}else if (callibratedx-currentx <=-0.040f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=4;
				
			}else if (callibratedx-currentx <=-0.025f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=3;
				
			}else if (callibratedx-currentx <=-0.010f && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=2;
				
			}else if (-0.000002f >=callibratedx-currentx && callibratedz-currentz >0){

				GameController.Instance.KusYukari=true;
				GameController.Instance.KusAsagi=false;
				
				GameController.Instance.KusForce=1;
				
			}
			

			// The downward chain adds 0.3 of force per 0.01 of dx, from 0.3 at 0.01 up to 4.2 at
			// 0.14 or more. A dx between 0 and 0.01 matches nothing.
			if (0.14f<=callibratedx-currentx && callibratedz-currentz <0){

				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=4.2f;
				
			}else if (0.13f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=3.9f;
				
			}else if (0.12f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=3.6f;
				
			}else if (0.11f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=3.3f;
				
			}else if (0.10f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=3;
				
			}else if (0.09f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=2.7f;
				
			}else if (0.08f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=2.4f;
				
			}else if (0.07f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=2.1f;
				
			}else if (0.06f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=1.8f;
				
			}else if (0.05f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=1.5f;
				
			}else if (0.04f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=1.2f;
				
			}else if (0.03f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=0.9f;
				
			}else if (0.02f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=0.6f;
				
			}else if (0.01f<=callibratedx-currentx && callibratedz-currentz <0){
				
				GameController.Instance.KusYukari=false;
				GameController.Instance.KusAsagi=true;
				
				GameController.Instance.KusForce=0.3f;
				
			}

		}
	}

	/// <summary>
	/// OnGUI runs after Update and may run several times per frame, once per GUI event. pos and the
	/// anchor change only in Update, so each run within a frame writes the same flags.
	/// </summary>
	void OnGUI () {

		if (PlayerPrefs.GetString ("Control_TYPE")=="JOY_R") {
			if (GameController.Instance.OnGameState==true){
				// The offset d tested below reduces to the same value as rot in Update: positive
				// when the finger is below the anchor in GUI space, negative when above.
				if (ClickControl==true){
					
					
					
					// A positive d sets KusAsagi, with tiers at fractions of the circle's radius.
					// With fixedHeight 360 the thresholds are 144, 108, 72, 36 and 18, so d 100
					// gives force 5 and d 10 gives force 2. Any offset past 144, even beyond the
					// circle, gives force 7.
					if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > (JoystickCircle.fixedHeight/2)*8/10){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=7;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > (JoystickCircle.fixedHeight/2)*6/10){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=6;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > (JoystickCircle.fixedHeight/2)*4/10){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=5;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > (JoystickCircle.fixedHeight/2)*2/10){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=4;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > (JoystickCircle.fixedHeight/2)*1/10){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=3;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) > 0){
						GameController.Instance.KusYukari=false;
						GameController.Instance.KusAsagi=true;
						
						GameController.Instance.KusForce=2;
						
					}
					
					
					
					
					// A negative d sets KusYukari in nine tiers from force 1 to 15. With
					// fixedHeight 360, d -100 is past -90 but not past -108, so it gives force
					// 10.5. The up and down ranges do not overlap, so only one chain writes each
					// time.
					if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*8/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=15;
						
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*7/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=13.5f;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*6/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=11;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*5/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=10.5f;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*4/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=9;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*3/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=6;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*2/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=3;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < -(JoystickCircle.fixedHeight/2)*1/10){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=2;
						
					}else if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) < 0){
						GameController.Instance.KusYukari=true;
						GameController.Instance.KusAsagi=false;
						
						GameController.Instance.KusForce=1;
						
					}
					
					// An exact zero matches neither chain, so both flags are cleared here and
					// KusForce keeps its last value.
					if (Screen.height-pos.y+Screen.height/2-forjoysticCircle.height/2 - (anchory+Screen.height/2-forjoysticCircle.height/2) == 0){
						GameController.Instance.KusAsagi=false;
						GameController.Instance.KusYukari=false;
						
						
					}
					
					
					
				}
				
				
			}
			
			if (GameController.Instance.OnGameState==true && PlayerPrefs.GetString("Control_TYPE")=="JOY_R" && dokundu==true){
				// The circle's top-left is the anchor minus Radius, which centres the circle on
				// the anchor.
				GUI.Label(new Rect(anchorx-(Radius),anchory-(Radius),Screen.height/3,Screen.height/3),forjoysticCircle,JoystickCircle);
				// Both points are shifted by the same Radius, so lenght_vector is the anchor minus
				// the finger in GUI space, pointing from the finger toward the anchor.
				Vector2 joy = new Vector2(anchorx - Radius, anchory - Radius);
				Vector2 pin = new Vector2(pos.x - Radius, Screen.height - pos.y - Radius);
				
				lenght_vector = joy - pin;
				if (lenght_vector.sqrMagnitude <= Radius * Radius)
				{
					// Inside the circle, the pin's top-left is the finger minus Radius plus
					// Screen.height/12, which centres the pin on the finger. On a 1080 screen that
					// works out to the finger minus 90, with a 180-pixel pin.
					GUI.Label(new Rect(pos.x-Radius +Screen.height/12, Screen.height - pos.y - Radius+Screen.height/12, Screen.height/6, Screen.height/6), "", JoystickPin);
					
				}
				else if (lenght_vector.sqrMagnitude > Radius * Radius)
				{
					
					// Outside the circle, the pin is pulled to the edge along the finger's
					// direction: the anchor plus the unit vector toward the finger times Radius.
					// On a 1080 screen with the finger 300 pixels straight above the anchor, the
					// pin centres 180 pixels above it.
					GUI.Label(new Rect(joy.x + (-1f * lenght_vector.normalized.x * Radius) + Screen.height/12, joy.y + (-1f * lenght_vector.normalized.y * Radius)+Screen.height/12, Screen.height/6, Screen.height/6), "", JoystickPin);
				}
			}


		}



	}
}
