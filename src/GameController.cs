using UnityEngine;

/// <summary>
/// The controller object of the Gameplay and Tutorial scenes. Holds the state the other scripts
/// share through Instance, counts the distance, shows the fading messages, and runs the card draw
/// that follows a death: the run either goes on or ends with its coins and best score saved.
/// </summary>
public class GameController : MonoBehaviour {
	
	public static GameController Instance;
	
	//Speed and distance
	public float gameSpeed = 5;
	public float baseGameSpeed = 5;
	public float metre = 0;
	
	//Bird
	public bool KusYukari = false;
	public bool KusAsagi = false;
	public float KusForce = 11;
	public float toplamCan = 200;
	public bool CAN_ARTTIR = false;
	public bool BonusBarReset = false;
	public bool agac_carpti_controller = false;
	public bool tas_carpti_control = false;
	public bool bulutunicinde = false;
	public bool ishal_control_with_yem = false;
	public int Can_Shit = 0;
	
	//Game state
	public bool playerDead = false;
	public bool gamepaused = false;
	public bool isDeadOpen = true;
	public bool OnGameState = true;
	public int countforchange = 0;
	public int Total_Coin_For_The_Game = 0;
	public int shooted = 0;
	public int ishalshooted = 0;
	public float music_number = 0;
	
	//Cards
	public GameObject Cards;
	public bool KartCekecek = false;
	public bool SuAnKartaTiklandi = false;
	public int Kart_Cekme_Hakki = 0;
	public string Which_Card = "";
	
	//Fading message
	public Font font;
	private string fadingtext = "";
	private float textAlpha = 0;
	private float textFadingTime = 0.01f;
	private Texture fadingimage;
	private float imageAlpha = 0;
	private float imageFadingTime = 0.01f;
	
	void Awake () {
		Instance = this;
		// A run starts at its base speed.
		gameSpeed = baseGameSpeed;
		// The time scale carries over a scene load, so one left at zero by the paused tutorial
		// would stall the whole run.
		Time.timeScale = 1;
		// The cards have their own camera, so they stay off until a death opens the draw.
		if(Cards != null){
			Cards.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		OnGameState = !playerDead && !gamepaused;
		if(OnGameState){
			metre += gameSpeed * Time.deltaTime;
		}
		
		// Per frame, not per second, the way MissionController fades.
		if(textAlpha > 0){
			textAlpha = Mathf.MoveTowards(textAlpha, 0, textFadingTime);
		}
		if(imageAlpha > 0){
			imageAlpha = Mathf.MoveTowards(imageAlpha, 0, imageFadingTime);
		}
		
		// Each result a card reports is acted on once, then cleared.
		if(KartCekecek && Which_Card != ""){
			string card = Which_Card;
			Which_Card = "";
			if(card == "RESUME"){
				// Can has already been asked for full energy by the card.
				playerDead = false;
				KartCekecek = false;
				if(Cards != null){
					Cards.SetActive(false);
				}
			}
			else if(card == "MORECOIN"){
				Total_Coin_For_The_Game += KartParasi();
				OyunBitti();
			}
			else if(card == "LESSCOIN"){
				Total_Coin_For_The_Game -= KartParasi();
				if(Total_Coin_For_The_Game < 0){
					Total_Coin_For_The_Game = 0;
				}
				OyunBitti();
			}
			else if(card == "EMPTY" || card == "GIVEUP"){
				OyunBitti();
			}
			// "TRYAGAIN" leaves the pick open for another card.
		}
	}
	
	void OnGUI () {
		GUI.depth = 0;
		float s = Screen.height;
		if(imageAlpha > 0 && fadingimage != null){
			GUI.color = new Color(1, 1, 1, imageAlpha);
			GUI.DrawTexture(new Rect(Screen.width/2 - s/8, s/2 - s/8, s/4, s/4), fadingimage);
		}
		if(textAlpha > 0){
			GUIStyle style = new GUIStyle();
			style.normal.textColor = Color.white;
			style.font = font;
			style.fontStyle = FontStyle.Bold;
			style.alignment = TextAnchor.MiddleCenter;
			GUI.color = new Color(1, 1, 1, textAlpha);
			GUI.Label(new Rect(0, s/2 - s/12, Screen.width, s/6), fadingtext, style);
		}
		GUI.color = Color.white;
	}
	
	public void FadeOut(string text, float time){
		textAlpha = 1;
		fadingtext = text;
		textFadingTime = time;
	}
	
	public void FadeOutImage(Texture image, float time){
		imageAlpha = 1;
		fadingimage = image;
		imageFadingTime = time;
	}
	
	public void increaseShooted(){
		shooted++;
	}
	
	public void increaseIshalShoot(){
		ishalshooted++;
	}
	
	/// <summary>
	/// Does nothing while death is off (shield, head start) or the bird is already dead; otherwise
	/// the bird dies and the draw opens with one pick.
	/// </summary>
	public void PlayerDied(){
		if(!isDeadOpen || playerDead){
			return;
		}
		playerDead = true;
		OnGameState = false;
		KartCekecek = true;
		Kart_Cekme_Hakki = 1;
		SuAnKartaTiklandi = false;
		Which_Card = "";
		if(Cards != null){
			Cards.SetActive(true);
		}
	}
	
	/// <summary>
	/// The amount DTextMoney shows on the card: 50 more for each 1000 m band, up to 250, none at or
	/// below 1000 m.
	/// </summary>
	int KartParasi(){
		if(metre > 5000) return 250;
		else if(metre > 4000) return 200;
		else if(metre > 3000) return 150;
		else if(metre > 2000) return 100;
		else if(metre > 1000) return 50;
		return 0;
	}
	
	void OyunBitti(){
		KartCekecek = false;
		PlayerPrefs.SetInt("Player Total Coin", PlayerPrefs.GetInt("Player Total Coin") + Total_Coin_For_The_Game);
		if((int)metre > PlayerPrefs.GetInt("Player Best Score")){
			PlayerPrefs.SetInt("Player Best Score", (int)metre);
		}
		Application.LoadLevel("Menu");
	}
}
