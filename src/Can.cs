/*
 * Keeps a running meter value in toplam. Start seeds it from GameController.Instance.toplamCan,
 * and every Update writes it back there. Update drains it by a per-frame rate chosen from the
 * CANAZALTMADEGERI preference, subtracts fixed amounts when the controller raises its tree, stone
 * or cloud flags, and resets it to 200 on CAN_ARTTIR. It calls PlayerDied once the value goes
 * below zero. OnTriggerEnter adds ekleme for objects named FoodPrefab and plays pickup sounds.
 * OnGUI draws the value as two overlaid textures plus an icon picked by PU_equiped, and Space
 * spawns BokPrefab when the controller allows it.
 */
using UnityEngine;

public class Can : MonoBehaviour
{
    //Textures
	public Texture Sol_0;
	/// <summary>
	/// Together with Sol_0 above, these form the coarse layer of the meter in OnGUI: one texture
	/// per 20-unit block of toplam (Sol_0 up to 20, Sol_10 from 20 to 40, and so on up to Sol_90
	/// for 180 to 200), with Sol_100 only at 200 or above.
	/// </summary>
	public Texture Sol_10;
	public Texture Sol_20;
	public Texture Sol_30;
	public Texture Sol_40;
	public Texture Sol_50;
	public Texture Sol_60;
	public Texture Sol_70;
	public Texture Sol_80;
	public Texture Sol_90;
	public Texture Sol_100;

	/// <summary>
	/// Sag_1 through Sag_10 form the fine layer: inside each 20-unit block, each 2-unit band picks
	/// the next texture, so Sag_10 marks the top of a block. Sag_0 is drawn only at or below zero
	/// and at 200 or above.
	/// </summary>
	public Texture Sag_0;
	public Texture Sag_1;
	public Texture Sag_2;
	public Texture Sag_3;
	public Texture Sag_4;
	public Texture Sag_5;
	public Texture Sag_6;
	public Texture Sag_7;
	public Texture Sag_8;
	public Texture Sag_9;
	public Texture Sag_10;

	/// <summary>
	/// Icons drawn over the meter according to the PU_equiped preference: OnGUI maps 1 to
	/// CanPowerup, 2 to PooPowerup, 3 to HeadPowerup, 4 to MagnetPowerup and 5 to ShieldPowerup,
	/// which is not the order declared here.
	/// </summary>
	public Texture CanPowerup;
	public Texture PooPowerup;
	public Texture HeadPowerup;
	public Texture ShieldPowerup;
	public Texture MagnetPowerup;
    //PreFabs
	public Transform BokPrefab;

    //Sounds
	public AudioClip YemSesi;
	public AudioClip BokSesi;
	public AudioClip CoinSound;
	/// <summary>
	/// Static, so all Can instances share it; OnGUI applies it and then resets it to 2, so a
	/// different value stored elsewhere affects only one GUI pass.
	/// </summary>
	public static int guiDepth = 2;

	/// <summary>
	/// Fixed amounts taken from toplam with no Time scaling: the tree and stone amounts once per
	/// raised controller flag, the cloud amount on every frame the cloud flag stays set.
	/// </summary>
	public float Agac_saldirma_orani;
	public float Tas_carpma_orani ;
	public float bulut_can_goturme_orani;
	/// <summary>
	/// The meter value. The display covers 0 to 200, CAN_ARTTIR sets it to exactly 200, and food
	/// can push it past 200, which still shows as full.
	/// </summary>
	public float toplam ;
	/// <summary>
	/// Per-frame drain, multiplied by Time.timeScale so it stops when timeScale is 0. Every Update
	/// replaces it from CANAZALTMADEGERI: level n from 0 to 5 gives 0.2 minus 0.02 times n, and a
	/// missing key (read as 0) or any other level gives 0.2. Example: level 3 gives 0.14, so at 60
	/// frames per second a full 200 lasts about 200 / 0.14 = 1429 frames, near 24 seconds.
	/// </summary>
	public float cikarma;
	/// <summary>
	/// Amount added per food pickup. Nothing in this class assigns it, so its value is whatever was
	/// serialized or set from other code.
	/// </summary>
	public float ekleme;
	/// <summary>
	/// Limits the guarded PlayerDied branch to the first frame below zero; only Start resets it.
	/// </summary>
	bool deathReported;
	/// <summary>
	/// This component's own state flag, false while the controller reports the player dead or the
	/// game paused; OnGUI checks GameController.Instance.OnGameState rather than this field.
	/// </summary>
	public bool OnGameState = true;

	void Start ()
	{
		// Starts from the controller's stored value rather than a constant, so whatever the
		// controller holds at this point becomes the meter's starting level.
		toplam = GameController.Instance.toplamCan;
		deathReported = false;
		// Used only for the first frame's drain, because Update subtracts before it reads the
		// upgrade level.
		cikarma = 0.15f;
	}

	/// <summary>
	/// Runs in a fixed order each frame: publish the value, drain or report death, refill, spawn,
	/// refresh the state flag, apply hit deductions, then pick the drain rate used on the next
	/// frame.
	/// </summary>
	void Update ()
	{
		// Written back before this frame's changes, so the controller holds the value as it stood
		// at the end of the previous frame, and code reading toplamCan sees a one-frame lag.
		GameController.Instance.toplamCan = toplam;
		// Drains only while the value is non-negative. Example: 0.05 with cikarma 0.2 and
		// timeScale 1 becomes -0.15, and the next frame takes the death branch.
		if(toplam >= 0) {
			toplam = toplam - cikarma * Time.timeScale;
		}
		else if(toplam < 0 && deathReported == false)
		{
			// Deductions later in this Update can also push the value negative; that is caught
			// here on the following frame.
			deathReported=true;
			GameController.Instance.PlayerDied();
		}else{
			GameController.Instance.PlayerDied();
		}


		// A one-shot refill request: the value jumps to 200 whatever its current level, even below
		// zero, and clearing the flag makes it happen once per request. deathReported is not
		// cleared.
		if(GameController.Instance.CAN_ARTTIR)
		{
			toplam = 200;
			GameController.Instance.CAN_ARTTIR = false;
		}
// Editor Plataform Bok Atma
		if(Input.GetKeyDown(KeyCode.Space) && !PooBarScript.ishal)
		{

				// Spawning needs PooBarScript.ishal to be false and Can_Shit above zero; Can_Shit
				// is only read here, not decremented.
				if(GameController.Instance.Can_Shit > 0){
				audio.PlayOneShot(BokSesi);
				// The prefab appears 2 units left of and 3 units below this object in world space,
				// with no rotation.
				Vector3 pos = transform.position - new Vector3(2f,3f,0);
				Instantiate(BokPrefab, pos, Quaternion.identity);
				}

		}

		if(GameController.Instance.playerDead || GameController.Instance.gamepaused){
			OnGameState=false;
		}else
			OnGameState=true;

		// Unlike the tree and stone flags, this one is not cleared here, so the loss repeats every
		// frame while it stays set: a rate of 0.5 held for 30 frames takes 15. Each of the three
		// hits also sets BonusBarReset for other code to act on.
		if(GameController.Instance.bulutunicinde){
			toplam = toplam - bulut_can_goturme_orani;
			GameController.Instance.BonusBarReset = true;
		}

		// Consumed once: the amount is subtracted and the flag cleared, so one raised flag costs
		// exactly Agac_saldirma_orani.
		if(GameController.Instance.agac_carpti_controller){
			toplam = toplam - Agac_saldirma_orani;
			GameController.Instance.agac_carpti_controller = false;
			GameController.Instance.BonusBarReset = true;
		}

		// Same one-shot pattern as the tree hit, using Tas_carpma_orani.
		if(GameController.Instance.tas_carpti_control){
			toplam = toplam - Tas_carpma_orani;
			GameController.Instance.tas_carpti_control = false;
			GameController.Instance.BonusBarReset = true;
		}
//Upgrade
		if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 0){cikarma= 0.2f;}
		else if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 1){cikarma= 0.18f;}
		else if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 2){cikarma= 0.16f;}
		else if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 3){cikarma= 0.14f;}
		else if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 4){cikarma= 0.12f;}
		else if(PlayerPrefs.GetInt("CANAZALTMADEGERI") == 5){cikarma= 0.1f;}
		else cikarma=0.2f;
	}

	/// <summary>
	/// Matches on the exact GameObject name, so objects with any other name, including renamed
	/// copies, are ignored.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if(other.name == "FoodPrefab") {

            audio.PlayOneShot(YemSesi);
			// The sound always plays, but ekleme is added only when the value is above -1 and at
			// most 200, with no cap afterwards: 195 plus an ekleme of 20 gives 215. A value
			// between -1 and 0 can be raised this way, yet deathReported stays set.
			if(toplam <= 200 && toplam > -1){
				toplam = toplam + ekleme;
			}
		}
		// Coins only trigger a sound here; this class counts nothing for them.
		if(other.name == "CoinPrefab" || other.name == "CoinPrefabLow") {
			audio.PlayOneShot(CoinSound);
		}
	}
	/// <summary>
	/// Draws the meter, then the power-up icon, all in the same square at (10, 10), so each later
	/// label is drawn over the earlier ones.
	/// </summary>
	void OnGUI() {
		// The side length is a quarter of the screen height, so a 1080-pixel-tall screen gives a
		// 270-pixel square whatever its width.
		float a = Screen.height;
		GUI.depth = guiDepth;
		guiDepth = 2;
		// Nothing is drawn while the controller's OnGameState is false.
		if(GameController.Instance.OnGameState){
		// This check stands apart from the chain below, so at exactly 0 both the Sag_0/Sol_0 pair
		// and the 0-to-2 band pair are drawn; below 0 only this pair is drawn.
		if(toplam <= 0){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_0);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
			}

			// Each band tests both ends inclusively, but the first match wins, so a shared
			// boundary belongs to the lower band: exactly 20 shows Sag_10 with Sol_0, not Sag_1
			// with Sol_10. Example: 47.3 falls in the 46-to-48 band, giving Sag_4 and Sol_20.
			if(toplam >= 0 && toplam <= 2){
               GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
			   GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 2 && toplam <=4){
                GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 4 && toplam <=6){
                GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 6 && toplam <=8){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 8 && toplam <=10){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 10 && toplam <=12){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 12 && toplam <=14){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 14 && toplam <=16){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 16 && toplam <=18){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 18 && toplam <=20){
				GUI.Label(new Rect(10, 10,a/4, a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_0);
            }
            else if(toplam >= 20 && toplam <=22){
				// From here the coarse texture steps up to Sol_10 and the fine one restarts at
				// Sag_1; each later block of 20 repeats this pattern.
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 22 && toplam <=24){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 24 && toplam <=26){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 26 && toplam <=28){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 28 && toplam <=30){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 30 && toplam <=32){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 32 && toplam <=34){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 34 && toplam <=36){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 36 && toplam <=38){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 38 && toplam <=40){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_10);
            }
            else if(toplam >= 40 && toplam <=42){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);

            }
            else if(toplam >= 42 && toplam <=44){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 44 && toplam <=46){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 46 && toplam <=48){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 48 && toplam <=50){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 50 && toplam <=52){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 52 && toplam <=54){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 54 && toplam <=56){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 56 && toplam <=58){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 58 && toplam <=60){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_20);
            }
            else if(toplam >= 60 && toplam <=62){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 62 && toplam <=64){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 64 && toplam <=66){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 66 && toplam <=68){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 68 && toplam <=70){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 70 && toplam <=72){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 72 && toplam <=74){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 74 && toplam <=76){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 76 && toplam <=78){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 78 && toplam <=80){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_30);
            }
            else if(toplam >= 80 && toplam <=82){
				GUI.Label(new Rect(10, 10,a/4 ,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 82 && toplam <=84){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 84 && toplam <=86){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 86 && toplam <=88){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 88 && toplam <=90){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 90 && toplam <=92){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 92 && toplam <=94){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 94 && toplam <=96){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 96 && toplam <=98){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 98 && toplam <=100){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_40);
            }
            else if(toplam >= 100 && toplam <=102){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 102 && toplam <=104){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 104 && toplam <=106){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 106 && toplam <=108){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 108 && toplam <=110){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 110 && toplam <=112){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 112 && toplam <=114){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 114 && toplam <=116){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 116 && toplam <=118){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 118 && toplam <=120){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_50);
            }
            else if(toplam >= 120 && toplam <=122){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 122 && toplam <=124){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 124 && toplam <=126){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 126 && toplam <=128){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 128 && toplam <=130){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 130 && toplam <=132){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 132 && toplam <=134){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 134 && toplam <=136){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 136 && toplam <=138){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 138 && toplam <=140){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
                GUI.Label(new Rect(10, 10,a/4,a/4), Sol_60);
            }
            else if(toplam >= 140 && toplam <=142){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 142 && toplam <=144){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 144 && toplam <=146){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 146 && toplam <=148){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 148 && toplam <=150){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 150 && toplam <=152){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 152 && toplam <=154){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 154 && toplam <=156){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 156 && toplam <=158){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 158 && toplam <=160){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_70);
            }
            else if(toplam >= 160 && toplam <=162){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 162 && toplam <=164){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 164 && toplam <=166){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 166 && toplam <=168){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 168 && toplam <=170){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 170 && toplam <=172){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 172 && toplam <=174){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 174 && toplam <=176){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 176 && toplam <=178){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 178 && toplam <=180){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_80);
            }
            else if(toplam >= 180 && toplam <=182){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_1);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 182 && toplam <=184){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_2);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 184 && toplam <=186){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_3);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 186 && toplam <=188){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_4);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 188 && toplam <=190){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_5);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 190 && toplam <=192){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_6);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 192 && toplam <=194){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_7);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 194 && toplam <=196){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_8);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 196 && toplam <=198){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_9);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 198 && toplam <200){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_10);
				GUI.Label(new Rect(10, 10,a/4,a/4), Sol_90);
            }
            else if(toplam >= 200){
				GUI.Label(new Rect(10, 10,a/4,a/4), Sag_0);
                GUI.Label(new Rect(10, 10,a/4,a/4), Sol_100);
            }

            // The equipped power-up is read from PlayerPrefs on every GUI call; 0, a missing key,
            // or any value outside 1 to 5 draws an empty label.
            if(PlayerPrefs.GetInt("PU_equiped") == 0){
                GUI.Label(new Rect(10, 10,a/4,a/4), "");

            }else if(PlayerPrefs.GetInt("PU_equiped") == 1){
                GUI.Label(new Rect(10, 10,a/4,a/4), CanPowerup);

            }else if(PlayerPrefs.GetInt("PU_equiped") == 2){
                GUI.Label(new Rect(10, 10,a/4,a/4), PooPowerup);

            }else if(PlayerPrefs.GetInt("PU_equiped") == 3){
                GUI.Label(new Rect(10, 10,a/4,a/4), HeadPowerup);

            }else if(PlayerPrefs.GetInt("PU_equiped") == 4){
                GUI.Label(new Rect(10, 10,a/4,a/4), MagnetPowerup);

            }else if(PlayerPrefs.GetInt("PU_equiped") == 5){
                GUI.Label(new Rect(10, 10,a/4,a/4), ShieldPowerup);

            }
            else{
                GUI.Label(new Rect(10, 10,a/4,a/4), "");
            }
		}
	}

}
