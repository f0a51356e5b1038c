/*
 * Counts distance steps whose size comes from a saved setting and shows one of 14 bar images for
 * the current count while the game runs. Update measures metre from a baseline that GameController
 * can reset. The counter a makes each exact multiple count once, even when metre stays on it for
 * several frames. One step past stage 13, the bar wraps to 0 and adds 350 coins to the game total.
 */
using UnityEngine;

public class BonusBar : MonoBehaviour {


	public static int guiDepth = 1;

	public Texture n0;
	public Texture n1;
	public Texture n2;
	public Texture n3;
	public Texture n4;
	public Texture n5;
	public Texture n6;
	public Texture n7;
	public Texture n8;
	public Texture n9;
	public Texture n10;
	public Texture n11;
	public Texture n12;
	public Texture n13;

	int score;
	int ModDegeriYerel=-1;
	int scoreOrjinal;
	int ModaBolmeDegeri;
	int a;

	// Use this for initialization
	void Start () {
	

	}
	
	// Update is called once per frame
	void Update () {
		if (GameController.Instance.BonusBarReset == true){
			// Resets the bar and rebases distance to the current metre value. The new baseline is
			// not a step, so a is set as if this multiple had already counted.
			score=(int)GameController.Instance.metre;
			GameController.Instance.BonusBarReset=false;
			ModDegeriYerel=0;
			a=1;
		}

		scoreOrjinal = (int)GameController.Instance.metre;

		// ASSIGNING THE VALUE OF MOD

		if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 5) {
			// A higher saved setting gives a shorter step. A missing key reads as 0 and gets 150.
			ModaBolmeDegeri=80;
		}else if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 4) {
			ModaBolmeDegeri=90;
		}else if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 3) {
			ModaBolmeDegeri=105;
		}else if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 2) {
			ModaBolmeDegeri=120;
		}else if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 1) {
			ModaBolmeDegeri=135;
		}else if (PlayerPrefs.GetInt ("NOSARTTIRMADEGERI") == 0) {
			ModaBolmeDegeri=150;
		}else {
			ModaBolmeDegeri=150;
		}


		// A step counts only on the first frame that the distance since the baseline is an exact
		// multiple, because a resets to 0 off a multiple. With baseline 40 and step 150, metre 190
		// and 340 each add one stage.
		if ((scoreOrjinal-score) % ModaBolmeDegeri == 0){
			a+=1;
			if (a==1){
				// The stage starts at -1, so the first step, at distance 0, moves it to 0.
				if (ModDegeriYerel<13){
					ModDegeriYerel+=1;
				}else if(ModDegeriYerel==13){
					ModDegeriYerel=0;
					GameController.Instance.Total_Coin_For_The_Game+=350;
					
				}else{
					ModDegeriYerel=0;
				}

			}

		}else{
			a=0;
		}



	}

	void OnGUI(){
		// guiDepth is public and static. Its current value is applied to this draw and then set
		// back to 1, so a change lasts one OnGUI call.
		GUI.depth=BonusBar.guiDepth;
		BonusBar.guiDepth = 1;
		float btnH = Screen.height;

	
		if (GameController.Instance.OnGameState == true){
			// Any value at or below 0, including the starting -1, shows n0, and any value above 13
			// shows n13.
			if (ModDegeriYerel <=0)
			{
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n0);
			}else if (ModDegeriYerel ==1){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n1);
			}else if (ModDegeriYerel ==2){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n2);
			}else if (ModDegeriYerel ==3){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n3);
			}else if (ModDegeriYerel ==4){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n4);
			}else if (ModDegeriYerel ==5){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n5);
			}else if (ModDegeriYerel ==6){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n6);
			}else if (ModDegeriYerel ==7){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n7);
			}else if (ModDegeriYerel ==8){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n8);
			}else if (ModDegeriYerel ==9){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n9);
			}else if (ModDegeriYerel ==10){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n10);
			}else if (ModDegeriYerel ==11){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n11);
			}else if (ModDegeriYerel ==12){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n12);
			}else if (ModDegeriYerel ==13){
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n13);
			}else{
				GUI.Label(new Rect(10,10,btnH/4,btnH/4),n13);
			}
		}

			
	}


}
