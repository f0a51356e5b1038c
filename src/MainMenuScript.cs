/*
 * Runs the main menu with Unity's immediate-mode GUI. Awake fills in default PlayerPrefs values,
 * sets up the banner ads and leaderboard sign-in, and can hand control straight to the
 * UpgradeScene component on the same object. Start and Update build the layout rects from the
 * screen size and keep the menu music in step with the stored MUSIC_CHECK value. OnGUI redraws
 * every frame under the loading, guiplaybutton, window, ControllerOpen and TiltSelection flags,
 * which its buttons flip to move between the main buttons, the exit dialog, the controller picker
 * and the tilt calibration panel. A settings cog turns with angle, which two coroutines step up or
 * down, and the sound, music and controller icons swing into view around the same pivot.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class MainMenuScript : MonoBehaviour {

    public GameObject AdColonyObject;
	
	public Texture Play,Settings,HowTo,Info,Coin;
	public GUIStyle Logo;
	public Texture Sound_ON,Sound_OFF,Music_ON,Music_OFF;
	public Texture Store,Missions,Controller;
    public GUIStyle OyunAdi,activeLight;
    /// <summary>
    /// Screen width and height as read once in Start. Most rects are computed from these, so a
    /// later screen resize does not move them, apart from the Screen.height terms that Update reads
    /// each frame.
    /// </summary>
    float en,boy;
    public Font font;
	/// <summary>
	/// loading swaps the whole menu for a Loading label. HowToPlayMenu triggers the Tutorial load.
	/// window shows the exit dialog.
	/// </summary>
	bool loading,HowToPlayMenu,window;
	
	/// <summary>
	/// Receives the return value of GUI.Window, and DoMyWindow lays out its contents from its width
	/// and height, so the inspector value applies until the dialog is first drawn.
	/// </summary>
	public Rect windowRect;

	// Style to use for window or null for default GUISkin style
	public GUIStyle windowstyle;
	public GUIStyle windowfontstyle;
	public GUIStyle buttonstyle;
	public string url;
	/// <summary>
	/// Records that the music has been started, so Update calls audio.Play once rather than every
	/// frame while music is on.
	/// </summary>
	bool yardimci;
    /// <summary>
    /// Rotation of the settings cog in degrees. The coroutines move it by 2 per step, between 0 and
    /// about 135.
    /// </summary>
    public float angle;
    /// <summary>
    /// rect is the cog itself. rectEnAlt, rectOrta and rectUst are the sound, music and controller
    /// icons. These three start with negative x, off the left edge, and only come into view once
    /// GUI.matrix is rotated around pivot, the cog's centre.
    /// </summary>
    Rect rect, rectEnAlt, rectOrta, rectUst;
    Vector2 pivot;
    bool rotate, rotatekontrol;
    string LeaderBoardID = "YOUR_LEADERBOARD_ID";

    /// <summary>
    /// The main buttons draw only while guiplaybutton equals GUI.enabled, which is normally true,
    /// so setting it false hides them while a dialog or panel is open. ControllerOpen also stops
    /// Escape from opening the exit dialog.
    /// </summary>
    public bool guiplaybutton = true,ControllerOpen;
    public bool playButtonActive = true;
    /// <summary>
    /// ControllerSelection
    /// </summary>
    public GUIStyle ControllerSelectionBack,ControllerSelectionCloseButton;

    public GUIStyle ControllerJoyStick;
    public GUIStyle ControllerTilt;
    public GUIStyle ControllerTexts;

    bool TiltSelection;
    public GUIStyle Callibrate,CallibrationBar,CallibrationStick,DoneButton;
    public GUIStyle LeaderBoardIcon,GetcoinIcon;

    
    /// <summary>
    /// Control speed, limited by the slider to 1..2.5. It is written to "controlspeed" only when
    /// the controller panel is closed by one of its buttons.
    /// </summary>
    public float controlSlider;
    public GUIStyle sliderbar,slidertop;

    /// <summary>
    /// 1 sends Play to the Tutorial scene and 0 sends it to Gameplay. Any other value sets loading
    /// but loads neither scene.
    /// </summary>
    public int isTutorialOpen;

    /// <summary>
    /// Static, so all instances share it. The first OnGUI call draws at depth 0 and every later
    /// call draws at depth 1.
    /// </summary>
    public static int guiDepth = 0;

    void Awake()
    {
        // Must be assigned before the coroutine and the Authenticate calls below, so that Social
        // routes them to GPGSocial.
        Social.Active = new GPGSocial();
        StartCoroutine(WaitForPlayService());
        isTutorialOpen = PlayerPrefs.GetInt("Tutorial", 1);
        controlSlider = PlayerPrefs.GetFloat("controlspeed", 1.75f);
        // Each of these three checks replaces a missing or unknown value with a default. After
        // them, MUSIC_CHECK and SOUND_CHECK are ACIK or KAPALI, and Control_TYPE is JOY_R or
        // JOY_L.
        if (PlayerPrefs.GetString("MUSIC_CHECK") != "KAPALI" && PlayerPrefs.GetString("MUSIC_CHECK") != "ACIK")
        {
            PlayerPrefs.SetString("MUSIC_CHECK","ACIK");
        }
        if (PlayerPrefs.GetString("Control_TYPE") != "JOY_R" && PlayerPrefs.GetString("Control_TYPE") != "JOY_L")
        {
            PlayerPrefs.SetString("Control_TYPE","JOY_R");
        }
        if (PlayerPrefs.GetString("SOUND_CHECK") != "KAPALI" && PlayerPrefs.GetString("SOUND_CHECK") != "ACIK")
        {
            PlayerPrefs.SetString("SOUND_CHECK", "ACIK");
        }
        // Resets the time scale in case the previous scene changed it. The WaitForSeconds delays
        // in this class run on scaled time, so a scale of 0 would stall them.
        Time.timeScale = 1f;
        // This test and the next one are complementary, so exactly one runs. Either the top banner
        // is created and shown, or ads are disabled.
        if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
        {
            AdvertisementHandler.Instantiate("YOUR_ADMOB_AD_UNIT_ID", AdvertisementHandler.AdvSize.BANNER, AdvertisementHandler.AdvOrientation.VERTICAL, AdvertisementHandler.Position.TOP, AdvertisementHandler.Position.CENTER_HORIZONTAL, true, string.Empty, AdvertisementHandler.AnimationInType.NO_ANIMATION, AdvertisementHandler.AnimationOutType.NO_ANIMATION, AdvertisementHandler.LevelOfDebug.LOW);
            AdvertisementHandler.EnableAds();
            AdvertisementHandler.ShowAds();
        }
        if (PlayerPrefs.GetString("ADs__FREE", string.Empty) == "KAPAT")
        {
            AdvertisementHandler.DisableAds();
        }
        // A one-shot redirect. The menu turns itself off, UpgradeScene takes over, and the flag
        // goes back to "Hayir" so the next load opens the menu normally.
        if (PlayerPrefs.GetString("MarkettenMi?") == "Evet")
        {
            GetComponent<MainMenuScript>().enabled = false;
            GetComponent<UpgradeScene>().enabled = true;
            if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
            {
                AdvertisementHandler.HideAds();
            }
            PlayerPrefs.SetString("MarkettenMi?", "Hayir");

        }

        // A missing key reads as 0, so the first launch grants 4000 coins and asks for sign-in.
        // Every later launch only increments the counter.
        if (PlayerPrefs.GetInt("ILK_GIRIS") == 0)
        {
           PlayerPrefs.SetInt("ILK_GIRIS",1);
           PlayerPrefs.SetInt("Player Total Coin", 4000);
           Social.localUser.Authenticate(OnAuthCB);
        }
        else
        {
           PlayerPrefs.SetInt("ILK_GIRIS", PlayerPrefs.GetInt("ILK_GIRIS") + 1);
        }
	}
	void Start()
	{

        // This runs while boy is still 0, but Update rebuilds the same rects before the first
        // OnGUI call.
        UpdateSettings();
	    loading = false;
		en = Screen.width;
		boy = Screen.height;
        if (PlayerPrefs.GetString("MUSIC_CHECK") != "KAPALI")
        {
            audio.Play();
        }
        // Makes the slider thumb a square one tenth of the slider's width. For example, en = 1280
        // gives a slider 960 wide and a thumb of 96 by 96.
        slidertop.fixedHeight = (en * 3f / 4f) / 10f;
        slidertop.fixedWidth = (en * 3f / 4f) / 10f;
       // This object is switched off whenever the menu loads a scene, opens the store or shows the
       // exit dialog, and switched back on when that dialog is dismissed.
       AdColonyObject.SetActive(true);

	}
    /// <summary>
    /// Builds the cog rect and the three icon rects from boy. For example, with boy = 720 the cog
    /// is 144 square at x = 36, and pivot sits 72 px inside it.
    /// </summary>
    void UpdateSettings()
    {
        rectEnAlt = new Rect(0 - ((boy) / 6), Screen.height - ((boy) / 2.1f), boy / 6, boy / 6);
        rectOrta = new Rect(0 - ((boy) / 4), Screen.height - ((boy) / 4.3f), boy / 6, boy / 6);
        rectUst = new Rect(0 - ((boy) / 7), Screen.height, boy / 6, boy / 6);

        rect = new Rect((boy / 20), Screen.height - ((boy) / 4), boy / 5, boy / 5);
        pivot = new Vector2(rect.xMin + rect.width * 0.5f, rect.yMin + rect.height * 0.5f);
    }
    void Update()
    {
       // Escape opens the exit confirmation, except while the controller panel is open.
       if (Input.GetKeyDown("escape"))
       {
           if (!ControllerOpen)
           {
               window = true;
               AdColonyObject.SetActive(false);
           }
           
           
        }
       // After the first cog press, rotatekontrol stays true, so one of the two coroutines starts
       // every frame. A coroutine whose angle is already at its end (135, or 0) exits on its first
       // check.
       if (rotate == true && rotatekontrol == true)
       {

           StartCoroutine(RotateAngleRight(135));
       }
       if (rotate == false && rotatekontrol == true)
       {
           StartCoroutine(RotateAngleLeft(135));
       }
       // These two checks only work as a toggle because Awake limits MUSIC_CHECK to ACIK or
       // KAPALI. KAPALI stops the music and clears yardimci, so the next ACIK plays it again once.
       if (PlayerPrefs.GetString("MUSIC_CHECK") != "KAPALI" && !yardimci)
       {
           audio.Play();
           yardimci = true;
       }
       if (PlayerPrefs.GetString("MUSIC_CHECK") != "ACIK")
       {
           audio.Stop();
           yardimci = false;
       }
    
        // Repeats UpdateSettings every frame, so the icon positions follow the current
        // Screen.height.
        rectEnAlt = new Rect(0 - ((boy) / 6), Screen.height - ((boy) / 2.1f), boy / 6, boy / 6);
        rectOrta = new Rect(0 - ((boy) / 4), Screen.height - ((boy) / 4.3f), boy / 6, boy / 6);
        rectUst = new Rect(0 - ((boy) / 7), Screen.height, boy / 6, boy / 6);

        rect = new Rect((boy / 20), Screen.height - ((boy) / 4), boy / 5, boy / 5);
        pivot = new Vector2(rect.xMin + rect.width * 0.5f, rect.yMin + rect.height * 0.5f);
    }
    /// <summary>
    /// Adds 2 each step until angle reaches angleto. From 0, it ends at 136 after 68 steps. A 0.01
    /// s wait normally resumes on the next frame, so the speed is about 2 degrees per frame.
    /// </summary>
    public IEnumerator RotateAngleRight(int angleto)
    {
        while (angleto > angle)
        {
            angle += 2;
            yield return new WaitForSeconds(0.01f);
        }
    }
    /// <summary>
    /// Ignores angleto and steps angle down by 2 until it is no longer above 0.
    /// </summary>
    public IEnumerator RotateAngleLeft(int angleto)
    {
        while (angle > 0)
        {
            angle -= 2;
            yield return new WaitForSeconds(0.01f);
        }
    }

    public void OnSubmitScore(bool result)
    {
        Debug.Log("GPGUI: OnSubmitScore: " + result);
        
    }
    /// <summary>
    /// Writes "Play_Service" = "Girdi" whatever result is. WaitForPlayService checks this value on
    /// later launches before reporting a score.
    /// </summary>
    void OnAuthCB(bool result)
    {
        Debug.Log("GPGUI: Got Login Response: " + result);
        PlayerPrefs.SetString("Play_Service", "Girdi");
    }

    public void OnLoadAC(IAchievement[] achievements)
    {
        Debug.Log("GPGUI: Loaded Achievements: " + achievements.Length);
    }

    public void OnLoadACDesc(IAchievementDescription[] acDesc)
    {
        Debug.Log("GPGUI: Loaded Achievement Description: " + acDesc.Length);
    }
	void OnGUI()
	{
        // Uses the static value before changing it, so only the first OnGUI call ever draws at
        // depth 0.
        GUI.depth = guiDepth;

        guiDepth = 1;
        if (Application.isEditor)
        {
            UpdateSettings();

        }
        // Rebuilt on every OnGUI call. It is used only for the full-screen Loading label.
        GUIStyle lebel = new GUIStyle();
        lebel.normal.textColor = Color.white;
        lebel.font = font;
        lebel.fontStyle = FontStyle.Bold;
        lebel.alignment = TextAnchor.MiddleCenter;
        if (loading == true)
        {
            GUI.Label(new Rect(0, 0,Screen.width,Screen.height),"Loading...",lebel);
        }
		if(loading == false)
		{
		    
            if (GUI.enabled == guiplaybutton)
            {

                GUI.Label(new Rect(en / 3.4f - OyunAdi.fixedHeight, Screen.height / 4.5f, Screen.width / 2.5f, Screen.height / 6.5f), string.Empty, OyunAdi);
                // Hidden while the cog is open, because the controller icon then occupies roughly
                // the same spot.
                if (rotate == false)
                {
                    if (GUI.Button(new Rect(boy / 20, boy / 1.85f, boy / 5, boy / 5), string.Empty, LeaderBoardIcon))
                    {
                        // When not signed in, the leaderboard is requested straight after
                        // Authenticate, without waiting for OnAuthCB.
                        if (Social.localUser.authenticated)
                        {
                            NerdGPG.Instance().showLeaderBoards(LeaderBoardID);
                        }
                        else if (!Social.localUser.authenticated)
                        {
                            Social.localUser.Authenticate(OnAuthCB);
                            NerdGPG.Instance().showLeaderBoards(LeaderBoardID);
                        }

                    }
                }
                // Before loading, the banner is recreated at the bottom. Setting loading hides the
                // menu on the next frame.
                if (playButtonActive && GUI.Button(new Rect(en / 2 - boy / 8, boy / 2 - boy / 8, boy / 4, boy / 4), Play, activeLight))
                {
                   
                    
                    if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                    {
                        AdvertisementHandler.DisableAds();
                        AdvertisementHandler.Instantiate("YOUR_ADMOB_AD_UNIT_ID", AdvertisementHandler.AdvSize.BANNER, AdvertisementHandler.AdvOrientation.VERTICAL, AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Position.CENTER_HORIZONTAL, true, string.Empty, AdvertisementHandler.AnimationInType.NO_ANIMATION, AdvertisementHandler.AnimationOutType.NO_ANIMATION, AdvertisementHandler.LevelOfDebug.LOW);
                        AdvertisementHandler.EnableAds();
                        AdvertisementHandler.ShowAds();
                    }
                   
                    AdColonyObject.SetActive(false);
                    loading = true;
                    if (isTutorialOpen == 0)
                    {
                        // Unused assets are unloaded only on the Gameplay path.
                        Resources.UnloadUnusedAssets();
                        Application.LoadLevel("Gameplay");

                    }else if (isTutorialOpen == 1)
                    {
                        Application.LoadLevel("Tutorial");
                    }
                   
                }

                // The matrix is saved here and restored after the icons are drawn. Without the
                // restore, every control drawn after this would also be rotated.
                Matrix4x4 matrix = GUI.matrix;
                GUIUtility.RotateAroundPivot(angle, pivot);
                GUI.DrawTexture(rect, Settings);

                // Any value other than ACIK or KAPALI draws the ON icon. The music icon below
                // follows the same rule.
                if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                {
                    GUI.DrawTexture(rectEnAlt, Sound_ON);
                }
                else if (PlayerPrefs.GetString("SOUND_CHECK") == "KAPALI")
                {
                    GUI.DrawTexture(rectEnAlt, Sound_OFF);
                }
                else
                {
                    GUI.DrawTexture(rectEnAlt, Sound_ON);
                }
                if (PlayerPrefs.GetString("MUSIC_CHECK") == "ACIK")
                {
                    GUI.DrawTexture(rectOrta, Music_ON);
                }
                else if (PlayerPrefs.GetString("MUSIC_CHECK") == "KAPALI")
                {
                    GUI.DrawTexture(rectOrta, Music_OFF);
                }
                else
                {
                   GUI.DrawTexture(rectOrta, Music_ON);
                }
                GUI.DrawTexture(rectUst, Controller);
                GUI.matrix = matrix;


                // An unrotated hit area over the cog. Each press flips rotate and sets
                // rotatekontrol, which makes Update swing the cog open or shut.
                if (GUI.Button(new Rect((boy / 20), Screen.height - ((boy) / 4), boy / 5, boy / 5), string.Empty, activeLight))
                {
                    if (rotate == false)
                    {
                        rotate = true;
                        rotatekontrol = true;
                    }
                    else if (rotate == true)
                    {
                        rotate = false;
                        rotatekontrol = true;
                    }

                }
                // The hit area sits where rectEnAlt lands after a 135-degree turn. With boy = 720,
                // the rotated icon centre is near x = 350, y = H - 103, and this rect's centre is
                // x = 351, y = H - 93. It only responds while rotate is true.
                if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 2.82f, Screen.height - boy / 4.7f, boy / 6, boy / 6), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("SOUND_CHECK", "KAPALI");
                    }
                }
                else if (PlayerPrefs.GetString("SOUND_CHECK") == "KAPALI")
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 2.82f, Screen.height - boy / 4.7f, boy / 6, boy / 6), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("SOUND_CHECK", "ACIK");
                    }
                }
                else
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 2.82f, Screen.height - boy / 4.7f, boy / 6, boy / 6), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("SOUND_CHECK", "KAPALI");
                    }
                }


                // Placed where rectOrta lands after rotation. The fallback branch uses a slightly
                // wider offset and a boy/5 size instead of boy/6.
                if (PlayerPrefs.GetString("MUSIC_CHECK") == "ACIK")
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 20 + boy / 4.9f, Screen.height - boy / 2.25f, boy / 6, boy / 6), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("MUSIC_CHECK", "KAPALI");
                    }

                }
                else if (PlayerPrefs.GetString("MUSIC_CHECK") == "KAPALI")
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 20 + boy / 4.9f, Screen.height - boy / 2.25f, boy / 6, boy / 6), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("MUSIC_CHECK", "ACIK");
                    }
                }
                else
                {
                    if (rotate == true && GUI.Button(new Rect((boy / 20) + boy / 20 + boy / 5, Screen.height - boy / 2.25f, boy / 5, boy / 5), string.Empty, activeLight))
                    {
                        PlayerPrefs.SetString("MUSIC_CHECK", "KAPALI");
                    }
                }

                // Placed over the rotated controller icon. A click does anything only while the
                // cog is open.
                if (GUI.Button(new Rect((boy / 20) + boy / 80, Screen.height - boy / 1.83f, boy / 6, boy / 6), string.Empty, activeLight))
                {
                    if (rotate == true)
                    {
                        ControllerOpen = true;
                        
                    }


                }

                if (GUI.Button(new Rect(boy / 20 , boy / 20, boy / 5, boy / 5), HowTo, activeLight))
                {
                    HowToPlayMenu = true;


                }
                // The flag is never cleared. The loading gate stops this block from running again
                // once the Tutorial load is requested.
                if (HowToPlayMenu == true)
                {

                    AdColonyObject.SetActive(false);
                    loading = true;
                    Application.LoadLevel("Tutorial");
                    if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                    {
                        AdvertisementHandler.HideAds();
                    }
                }
                if (GUI.Button(new Rect((Screen.width - ((boy / 20) + boy / 5)), boy / 20, boy / 5, boy / 5), Info, activeLight))
                {

                    AdColonyObject.SetActive(false);
                    loading = true;
                    Application.LoadLevel("Info");
                    if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                    {
                        AdvertisementHandler.HideAds();
                    }
                }
                // Makes the same handover to UpgradeScene as the redirect in Awake, but leaves
                // loading false.
                if (GUI.Button(new Rect((Screen.width - ((boy / 20) + boy / 5)), Screen.height - ((boy) / 4), boy / 5, boy / 5), Store, activeLight))
                {
                    AdColonyObject.SetActive(false);
                    GetComponent<MainMenuScript>().enabled = false;
                    GetComponent<UpgradeScene>().enabled = true;
                    if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                    {
                        AdvertisementHandler.HideAds();
                    }
                }
                // The logo opens a web page in the system browser.
                if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 8, Screen.height - Screen.width / 12, Screen.width / 4, Screen.width / 16), string.Empty, Logo))
                {
                    url = "http://www.braberel.example";
                    Application.OpenURL(url);
                }
            }
		    if(window == true)
			{
               
				// GUI.Window calls DoMyWindow with coordinates relative to the window, which is
				// centred and takes half the screen.
				windowRect = GUI.Window(0, new Rect(Screen.width / 2 - Screen.width/4, Screen.height / 2 - Screen.height / 4, Screen.width / 2 , Screen.height / 2), DoMyWindow, "",windowstyle);
			}
            // While the panel is open, it forces guiplaybutton and rotate to false every frame, so
            // the main buttons stay hidden and Update swings the cog shut.
            if (ControllerOpen == true)
            {
                guiplaybutton = false;
                rotate = false;
                GUI.Box(new Rect(en / 8, boy / 6, en * 3f / 4f, boy * 2f/3f), string.Empty, ControllerSelectionBack);
                // The close button keeps the current Control_TYPE and only saves the slider value.
                if (GUI.Button(new Rect(en*7f/8f - boy/8, boy/6, boy/10, boy/10), string.Empty, ControllerSelectionCloseButton))
                {
                    ControllerOpen = false;
                    guiplaybutton = true;
                    PlayerPrefs.SetFloat("controlspeed", controlSlider);
                }
                GUI.Label(new Rect(en / 8 + en / 40, boy / 6 + boy / 40, 3f * en / 8f - en / 20, (boy * 2f / 3f - boy / 20) / 3f), new GUIContent("Joystick Control"), ControllerTexts);
                if (GUI.Button(new Rect(en / 8 + en / 40, boy / 6 + boy/40 + (boy * 2f / 3f - boy / 20) / 3f, 3f * en / 8f - en / 50, (boy*2f/3f - boy/5)*2f/3f), string.Empty, ControllerJoyStick))
                {
                    PlayerPrefs.SetString("Control_TYPE", "JOY_R");
                    ControllerOpen = false;
                    guiplaybutton = true;
                    PlayerPrefs.SetFloat("controlspeed", controlSlider);
                }

                GUI.Label(new Rect(en / 8 + en / 40f + 3f * en / 8f - en / 20f + en/20, boy / 6 + boy / 40, 3f * en / 8f - en / 20f, (boy * 2f / 3f - boy / 20) / 3f), new GUIContent("Tilt Control"), ControllerTexts);
                // Choosing tilt saves JOY_L at once and opens the calibration panel in place of
                // this one.
                if (GUI.Button(new Rect(en / 8 + en / 40 + 3f * en / 8 - en/20 + en/20, boy / 6 + boy / 40 + (boy * 2f / 3f - boy / 20) / 3f, 3f * en / 8f - en / 50, (boy * 2f / 3f - boy / 5) * 2f / 3f), string.Empty, ControllerTilt))
                {
                    PlayerPrefs.SetString("Control_TYPE", "JOY_L");
                    TiltSelection = true;
                    ControllerOpen = false;
                    guiplaybutton = true;
                    PlayerPrefs.SetFloat("controlspeed", controlSlider);
                }
                
               
               // A slider along the bottom edge, one tenth as tall as it is wide, which matches
               // the thumb size set in Start.
               controlSlider = GUI.HorizontalSlider(new Rect(en / 8, boy - (en * 3f / 4f) / 10, en * 3f / 4f, (en * 3f / 4f) / 10), controlSlider,1,2.5f, sliderbar,slidertop);

            }
            // The accelerometer is read every frame. The stick is only placed by x while z is
            // negative; otherwise it rests at the -0.85 end.
            if (TiltSelection == true)
            {
                bool inRange = false;
                float xde = Input.acceleration.x;
                float yde = Input.acceleration.z;
                guiplaybutton = false;
                rotate = false;
                GUI.Box(new Rect(en / 4, boy / 4, en / 2, boy / 2), string.Empty, ControllerSelectionBack);
                // Closing here leaves Control_TYPE as JOY_L, which the tilt button already saved,
                // and stores no calibration.
                if (GUI.Button(new Rect(en / 4 + en /2 - boy / 8, boy / 4.2f, boy / 10, boy / 10), string.Empty, ControllerSelectionCloseButton))
                {
                    ControllerOpen = false;
                    guiplaybutton = true;
                    TiltSelection = false;
                    
                }
                // Below, the stick's y position is boy/3 minus x times boy/3.5, with x clamped to
                // -0.85..-0.35. With boy = 720 and x = -0.5, that gives 240 + 102.9 = 342.9. The
                // clamp ends give 312 and about 415.
                GUI.Label(new Rect(en / 2.9f, boy / 3.5f, en / 2, boy / 4), new GUIContent("Callibrate"), ControllerTexts);

                GUI.Label(new Rect(en / 3.5f, boy / 2.85f, en / 7, boy / 3f),string.Empty, CallibrationBar);
                if (yde < 0)
                {
                    if (xde >= -0.35f)
                    {
                        GUI.Button(new Rect(en / 3.75f, boy / 3f - (-0.35f) * (boy / 3.5f), en / 5.5f, boy / 50), string.Empty, CallibrationStick);
                    }
                    else if (xde < -0.35f && xde> -0.85f)
                    {
                        inRange = true;
                        GUI.Button(new Rect(en / 3.75f, boy / 3f - xde * (boy / 3.5f), en / 5.5f, boy / 50), string.Empty, CallibrationStick);
                    }
                    else
                    {
                        GUI.Button(new Rect(en / 3.75f, boy / 3f - (-0.85f) * (boy / 3.5f), en / 5.5f, boy / 50), string.Empty, CallibrationStick);
                    }
                }
                else
                {
                    GUI.Button(new Rect(en / 3.75f, boy / 3f - (-0.85f) * (boy / 3.5f), en / 5.5f, boy / 50), string.Empty, CallibrationStick);
                }
                
                // Done is offered only while x is strictly inside the range, which is the only
                // case where inRange gets set.
                if (inRange)
                {
                    if (GUI.Button(new Rect(en / 2.35f + en / 20f, boy / 2f - boy / 60, en / 3f - en / 10f, boy / 4f - boy / 20), "Done", DoneButton))
                    {
                        PlayerPrefs.SetString("Control_TYPE", "JOY_L");
                        ControllerOpen = false;
                        guiplaybutton = true;
                        TiltSelection = false;
                        // Stores acceleration as read at the moment of the click, not the xde and
                        // yde values sampled at the start of the frame.
                        PlayerPrefs.SetFloat("Callibrated_X", Input.acceleration.x);
                        PlayerPrefs.SetFloat("Callibrated_Z", Input.acceleration.z);
                    }
                }
                else
                {
                    // This button does nothing when pressed. It only shows the hint text until x
                    // is inside the range.
                    if (GUI.Button(new Rect(en / 2.35f + en / 20f, boy / 2f - boy / 60, en / 3f - en / 10f, boy / 4f - boy / 20), "Try to hold in YELLOW area!", DoneButton))
                    {

                    }
                    
                }

            }
		}
	}
   
    
   	/// <summary>
   	/// Yes and No are each a Box that draws the label, with a button in the activeLight style laid
   	/// over it to catch the click. The sizes mix window-relative values with integer divisions of
   	/// Screen.width and Screen.height. guiplaybutton is forced false for as long as the dialog
   	/// draws.
   	/// </summary>
   	void DoMyWindow(int windowID) {


   	    GUI.Label(new Rect(0, -20 , windowRect.width, windowRect.height), "Are you sure to exit ?",windowfontstyle);
   	    guiplaybutton = false;

		GUI.Box(new Rect(windowRect.width/7 ,windowRect.height - ((Screen.height/10 + Screen.height/10)),Screen.width/10,Screen.height/10),"Yes",buttonstyle);
		 if(GUI.Button(new Rect(windowRect.width/7,windowRect.height - ((Screen.height/10 + Screen.height/10)),Screen.width/10,Screen.height/10),string.Empty,activeLight)) {
                Application.Quit();
            }
			
		GUI.Box(new Rect(windowRect.width -  (Screen.width/7 +  windowRect.width/10), windowRect.height - ((Screen.height/10 + Screen.height/10)),Screen.width/10,Screen.height/10),"No",buttonstyle);
		 if(GUI.Button(new Rect(windowRect.width -  (Screen.width/7  +  windowRect.width/10) , windowRect.height - ((Screen.height/10 + Screen.height/10)),Screen.width/10,Screen.height/10),string.Empty,activeLight)) {
                // No reverses what Escape did: it restores the hidden object and the main buttons,
                // and closes the dialog.
                AdColonyObject.SetActive(true);
			    window = false;
                guiplaybutton = true;
            }
   	}
    /// <summary>
    /// Waits 3 s after Awake. Only when an earlier OnAuthCB has stored "Girdi" does it sign in
    /// again, wait 0.8 s, and report "Player Best Score" (0 if missing) to LeaderBoardID.
    /// </summary>
    IEnumerator WaitForPlayService()
   	{
   	    yield return new WaitForSeconds(3);
   	    if (PlayerPrefs.GetString("Play_Service") == "Girdi")
   	    {
   	        Social.localUser.Authenticate(OnAuthCB);
   	        yield return new WaitForSeconds(0.8f);
   	        int score = PlayerPrefs.GetInt("Player Best Score");
   	        Social.ReportScore(score, LeaderBoardID, OnSubmitScore);
   	    }
   	}

}
