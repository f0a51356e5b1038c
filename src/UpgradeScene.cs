/*
 * Runs a coin shop screen with Clothes, Upgrades and PowerUps tabs, keeping every balance, upgrade
 * level, ownership flag and equip slot in PlayerPrefs. Start picks the Clothes tab and adjusts a
 * few styles. Each frame, Update re-reads all stored values, handles the Escape key and touch
 * scrolling, and turns each upgrade level into its next price. OnGUI draws the header, the tab bar
 * and the active tab's scroll list, and its buttons write purchases and equip choices back to
 * PlayerPrefs, which the next Update reads again. A failed purchase marks one button and starts
 * ShakeWait, whose two timed phases make OnGUI push that button right, then left, then back to
 * rest.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// As a MonoBehaviour, Unity calls Start once, Update every frame and OnGUI once or more per frame,
/// once for each GUI event. Sounds are played through the component's audio shortcut, so the
/// GameObject needs an AudioSource for purchase feedback to play.
/// </summary>
public class UpgradeScene : MonoBehaviour
{

    /// <summary>
    /// Deactivated only on the Escape path that reloads the Menu scene, just before the load.
    /// </summary>
    public GameObject AdColonyObject;

    /// <summary>
    /// Start and each tab button set exactly one of these true and the rest false. Update reads
    /// them to pick which scroll vector receives touch drags, and OnGUI reads them to pick which
    /// list to draw and which tab texture to show.
    /// </summary>
    public bool Upgrades = false;
    public bool PowerUps = false;
    public bool Clothes = true;
    public bool MoreCoins = false;


    /// <summary>
    /// en holds Screen.width and boy holds Screen.height, both copied in Update. Every rect in
    /// OnGUI is a fraction of these two, so the whole layout scales with the resolution instead of
    /// using fixed pixel sizes.
    /// </summary>
    private float en;
    private float boy;

    /// <summary>
    /// Tab button styles. OnGUI overwrites their normal.background on every pass, so whatever
    /// background they start with is replaced by the active or inactive textures below.
    /// </summary>
    public GUIStyle Upgrade;
    public GUIStyle PowerUp;
    public GUIStyle Clothe;
    public GUIStyle MoreCoin;

    public GUIStyle Back;
    /// <summary>
    /// Active or inactive tab backgrounds. The Left pair goes to the Clothes tab, the Right pair to
    /// the MoreCoin tab, and the plain pair to the Upgrades and PowerUps tabs between them.
    /// </summary>
    public Texture2D ActiveButton;
    public Texture2D DeActiveButton;
    public Texture2D ActiveButtonLeft;
    public Texture2D DeActiveButtonLeft;
    public Texture2D ActiveButtonRight;
    public Texture2D DeActiveButtonRight;
    /// <summary>
    /// ListStyle draws the row boxes of the Clothes and PowerUps lists, ListStyle2 every price,
    /// Full, Equip and Unequip button, and ListStyleUpgrades the icon rows of the Upgrades list.
    /// Start sets the left padding of ListStyleUpgrades and ListStyle2.
    /// </summary>
    public GUIStyle ListStyle;
    public GUIStyle ListStyle2;
    public GUIStyle ListStyleUpgrades;
    public GUIStyle tabbackground;
    public GUIStyle StyleForTotalCoin;

    /// <summary>
    /// cointexture appears beside the header total and beside every price or Full label.
    /// </summary>
    public Texture cointexture;
    public Texture powerup_healt;

    /// <summary>
    /// Row icons for the seven Upgrades rows, drawn top to bottom in the order of the fields below
    /// them.
    /// </summary>
    public Texture NosUpgrade;
    public Texture CanUpgrade;
    public Texture BoxUpgrade;
    public Texture PooUpgrade;
    public Texture MagnetUpgrade;
    public Texture ShieldUpgrade;
    public Texture HeadUpgrade;
    /// <summary>
    /// The two images of the five-segment level bar in each upgrade row. UpgradeOk marks levels
    /// already bought and UpgradeLine marks levels still open.
    /// </summary>
    public Texture UpgradeLine;
    public Texture UpgradeOk;

    /// <summary>
    /// Icons for the PowerUps rows: health, poo, head start, magnet and shield, in that order.
    /// </summary>
    public Texture CanUpgradeB;
    public Texture PooUpgradeB;
    public Texture MagnetUpgradeB;
    public Texture ShieldUpgradeB;
    public Texture HeadUpgradeB;

    /// <summary>
    /// Icons for the six Clothes rows.
    /// </summary>
    public Texture PurpleBird;
    public Texture CowboyHat;
    public Texture Hat;
    public Texture WhiteShoe;
    public Texture RedShoe;
    public Texture Badge;

    /// <summary>
    /// Copy of "Player Total Coin" that Update refreshes every frame. Purchase handlers write the
    /// new total to PlayerPrefs but leave this field alone, so the header shows the lower balance
    /// from the next frame on.
    /// </summary>
    private int totalcoin;
    /// <summary>
    /// Power-up ownership flags, 0 until bought and 1 afterwards. PU_equiped is a single slot
    /// shared by all five: 1 health, 2 boost, 3 head start, 4 coin magnet, 5 shield and 0 none.
    /// Equipping one therefore replaces whichever was equipped before.
    /// </summary>
    private int PU_health;
    private int PU_boost;
    private int PU_coinmagnet;
    private int PU_headstart;
    private int PU_shield;
    private int PU_equiped;

    /// <summary>
    /// Clothing ownership flags, set to 1 when bought and never reset here. Buying only sets
    /// ownership; equipping is a separate button press.
    /// </summary>
    private int CL_superman;
    private int CL_shoe;
    private int CL_shoe2;
    private int CL_hat;
    private int CL_kowboyhat;
    private int CL_eyeglasses;
    /// <summary>
    /// Equip slots. CL_equiped_superman and CL_equiped_eyeglasses are on/off (1 or 0).
    /// CL_equiped_shoe is 1 for the Special Sneakers row and 2 for the Sneakers row, and
    /// CL_equiped_hat is 1 for Hat and 2 for Cowboy Hat, so each of those slots holds only one
    /// item.
    /// </summary>
    private int CL_equiped_superman;
    private int CL_equiped_shoe;
    private int CL_equiped_hat;
    private int CL_equiped_eyeglasses;

    /// <summary>
    /// Upgrade levels from 0 to 5, read from PlayerPrefs each frame. Buttons raise them by one per
    /// purchase, and level 5 switches the row's button to Full.
    /// </summary>
    private int NosArttirmaDegeri;
    private int CanAzaltmaDegeri;
    private int SuprizKutuOraniDegeri;
    private int BokBariArttirmaDegeri;
    private int CoinMagnetDegeri;
    private int ShieldDegeri;
    private int HeadStartDegeri;

    /// <summary>
    /// gecicitotalcoinNOS is the current price of the next bonus upgrade, and gecicitotalcoin is
    /// the balance left after paying it.
    /// </summary>
    private int gecicitotalcoinNOS;
    private int gecicitotalcoin;

    /// <summary>
    /// For the health row the price is gecicitotalCoinCAN and the balance left after buying is
    /// gecicitotalcoinCanFiyatlari.
    /// </summary>
    private int gecicitotalCoinCAN;
    private int gecicitotalcoinCanFiyatlari;

    /// <summary>
    /// For the box row the roles are the other way round: gecicitotalcoinKUTUFiyatlari is the price
    /// and gecicitotalcoinSUPRISE is the balance left.
    /// </summary>
    private int gecicitotalcoinSUPRISE;
    private int gecicitotalcoinKUTUFiyatlari;

    /// <summary>
    /// For the poo row the price is gecicitotalCoinPoobar and the balance left is
    /// gecicitotalcoinBOK.
    /// </summary>
    private int gecicitotalcoinBOK;
    private int gecicitotalCoinPoobar;

    /// <summary>
    /// For the magnet row the price is gecicitotalcoinMagnetFiyatlari and the balance left is
    /// gecicitotalcoinMAGNET.
    /// </summary>
    private int gecicitotalcoinMAGNET;
    private int gecicitotalcoinMagnetFiyatlari;


    /// <summary>
    /// For the shield row the price is gecicitotalcoinShieldFiyatlari and the balance left is
    /// gecicitotalcoinSHIELD.
    /// </summary>
    private int gecicitotalcoinSHIELD;
    private int gecicitotalcoinShieldFiyatlari;


    /// <summary>
    /// For the head start row the price is gecicitotalcoinHeadFiyatlari and the balance left is
    /// gecicitotalcoinHEAD.
    /// </summary>
    private int gecicitotalcoinHEAD;
    private int gecicitotalcoinHeadFiyatlari;




    /// <summary>
    /// Style of the help toggle button drawn over the left tenth of each upgrade row.
    /// </summary>
    public GUIStyle QuestionMarkStyle;

    /// <summary>
    /// Help text label styles. PressedQuestionDown is used only for the last row, whose label is
    /// placed higher than the others.
    /// </summary>
    public GUIStyle PressedQuestion;
    public GUIStyle PressedQuestionDown;

    /// <summary>
    /// Help label toggles. Opening one closes the other six, so at most one help text is visible at
    /// a time.
    /// </summary>
    private bool NosQuestion = false;
    private bool CanQuestion = false;
    private bool SupriseQuestion = false;
    private bool BokQuestion = false;
    private bool MagnetQuestion = false;
    private bool ShieldQuestion = false;
    private bool HeadQuestion = false;

    /// <summary>
    /// bShake drives the rightward phase of the failure shake and bShake2 the leftward phase, and
    /// ShakeWait sets and clears both. shakeAmount is the peak offset in pixels that is added to
    /// the shaken button's x position.
    /// </summary>
    public bool bShake = false;
    public bool bShake2 = false;
    public int shakeAmount = 30;
    /// <summary>
    /// ZorrtParanYok plays when a purchase is refused and SatinAlindi when one succeeds, both only
    /// while the "SOUND_CHECK" preference equals "ACIK".
    /// </summary>
    public AudioClip ZorrtParanYok;
    public AudioClip SatinAlindi;

    /// <summary>
    /// One flag and one offset per PowerUps price button. A failed purchase sets its own flag and
    /// clears the other flags in this group, so only that button gets the shake offset. The offset
    /// is added to the button's x position and is zero when no shake is running.
    /// </summary>
    private bool shieldbutton = false;
    public float shareOffsetshield = 0;
    private bool coinbutton = false;
    public float shareOffsetcoin = 0;
    private bool headstartbutton = false;
    public float shareOffsetheadstart = 0;
    private bool poobutton = false;
    public float shareOffsetpoo = 0;
    private bool healtbutton = false;
    public float shareOffsethealt = 0;

    /// <summary>
    /// Same flag and offset pairing for the six Clothes price buttons. shoebutton belongs to the
    /// Special Sneakers row and whiteshoebutton to the Sneakers row.
    /// </summary>
    private bool supermanbutton = false;
    public float shareOffsetsuperman = 0;
    private bool shoebutton = false;
    public float shareOffsetshoe = 0;
    private bool whiteshoebutton = false;
    public float shareOffsetwhiteshoe = 0;
    private bool hatbutton = false;
    public float shareOffsethat = 0;
    private bool cowboyhatbutton = false;
    public float shareOffsetcowboyhat = 0;
    private bool sunglassesbutton = false;
    public float shareOffsetsunglasses = 0;


    /// <summary>
    /// Same flag and offset pairing for the seven Upgrades price buttons. upgradebonusbutton
    /// belongs to the bonus row, which uses NOSARTTIRMADEGERI.
    /// </summary>
    private bool upgradebonusbutton = false;
    public float shareOffsetU_bouns = 0;
    private bool upgradehealthbutton = false;
    public float shareOffsetU_health = 0;
    private bool upgradeboxbutton = false;
    public float shareOffsetU_box = 0;
    private bool upgradepoobutton = false;
    public float shareOffsetU_Poo = 0;
    private bool upgrademagnetbutton = false;
    public float shareOffsetU_magnet = 0;
    private bool upgradeshieldbutton = false;
    public float shareOffsetU_shield = 0;
    private bool upgradeheadstartbutton = false;
    public float shareOffsetU_headstart = 0;


    public GUIStyle MoreCoinBox2500;
    public GUIStyle MoreCoinBox4000;
    public GUIStyle MoreCoinBox6000;
    public GUIStyle MoreCoinBox8000;
    public GUIStyle MoreCoinBox10000;
    public GUIStyle MoreCoinBox20000;
    public GUIStyle MoreCoinBox35000;

    /// <summary>
    /// One scroll position per tab, so each list keeps its place when the user switches tabs. Both
    /// the touch drag code in Update and GUI.BeginScrollView in OnGUI write to these.
    /// </summary>
    private Vector2 scrollViewVectorCloth = Vector2.zero;
    private Vector2 scrollViewVectorUpgrade = Vector2.zero;
    private Vector2 scrollViewVectorPowerup = Vector2.zero;
    private Vector2 scrollViewVectorMoreCoin = Vector2.zero;



    /// <summary>
    /// Once true, OnGUI draws only the loading label and none of the shop controls, which stops
    /// further button clicks while a scene load is pending.
    /// </summary>
    public bool returning;
    public GUIStyle returningStyle;

    /// <summary>
    /// Prepares the screen once: restores normal time, opens on the Clothes tab, adjusts three
    /// styles that scale with the screen, and may hide ads.
    /// </summary>
    void Start()
    {
        // WaitForSeconds in ShakeWait counts scaled time, so with a time scale of 0 the shake
        // phases would never end and the offsets would stay on.
        Time.timeScale = 1f;

        // Forces the Clothes tab whatever the inspector values were, so the screen always opens on
        // the same list.
        Upgrades = false;
        PowerUps = false;
        Clothes = true;
        MoreCoins = false;

        // Screen.width / 10 is integer division. For example, a width of 1285 gives a left padding
        // of 128, which pushes the upgrade icon right, clear of the help button drawn over that
        // first tenth of the row.
        ListStyleUpgrades.padding.left = ((Screen.width) / 10);
        ListStyle2.padding.left = -10;
        StyleForTotalCoin.padding.right = 10;

        // The default of string.Empty means a missing "ADs__FREE" key counts as not equal to
        // "KAPAT", so HideAds is called unless that exact value is stored.
        if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
        {
            AdvertisementHandler.HideAds();
        }

    }

    /// <summary>
    /// Refreshes all cached state from PlayerPrefs each frame, then handles Escape, touch scrolling
    /// and the price table. Because OnGUI buttons write PlayerPrefs directly, this re-read is what
    /// makes a purchase or an equip change show on screen.
    /// </summary>
    void Update()
    {
        // Copied every frame, so a change in resolution or orientation reaches the OnGUI layout on
        // the next pass.
        en = Screen.width;
        boy = Screen.height;



        // PlayerPrefs.GetInt returns 0 for a missing key. On a first run the balance, every level
        // and every flag therefore start at 0, which means nothing is owned or equipped and every
        // upgrade is at its base price.
        totalcoin = PlayerPrefs.GetInt("Player Total Coin");
        PU_health = PlayerPrefs.GetInt("PU_health");
        PU_boost = PlayerPrefs.GetInt("PU_boost");
        PU_coinmagnet = PlayerPrefs.GetInt("PU_coinmagnet");
        PU_headstart = PlayerPrefs.GetInt("PU_headstart");
        PU_shield = PlayerPrefs.GetInt("PU_shield");
        PU_equiped = PlayerPrefs.GetInt("PU_equiped");

        CL_superman = PlayerPrefs.GetInt("CL_superman");
        CL_shoe = PlayerPrefs.GetInt("CL_shoe");
        CL_shoe2 = PlayerPrefs.GetInt("CL_shoe2");
        CL_hat = PlayerPrefs.GetInt("CL_hat");
        CL_kowboyhat = PlayerPrefs.GetInt("CL_kowboyhat");
        CL_eyeglasses = PlayerPrefs.GetInt("CL_eyeglasses");
        CL_equiped_superman = PlayerPrefs.GetInt("CL_equiped_superman");
        CL_equiped_shoe = PlayerPrefs.GetInt("CL_equiped_shoe");
        CL_equiped_hat = PlayerPrefs.GetInt("CL_equiped_hat");
        CL_equiped_eyeglasses = PlayerPrefs.GetInt("CL_equiped_eyeglasses");

        // Upgrade levels for the seven upgrade rows. The purchase checks compare these against 4
        // before adding one.
        NosArttirmaDegeri = PlayerPrefs.GetInt("NOSARTTIRMADEGERI");
        CanAzaltmaDegeri = PlayerPrefs.GetInt("CANAZALTMADEGERI");
        SuprizKutuOraniDegeri = PlayerPrefs.GetInt("KUTUORANI");
        BokBariArttirmaDegeri = PlayerPrefs.GetInt("POOBARORANI");
        CoinMagnetDegeri = PlayerPrefs.GetInt("COINMAGNET");
        ShieldDegeri = PlayerPrefs.GetInt("SHIELD");
        HeadStartDegeri = PlayerPrefs.GetInt("HEADSTART");



        // Escape loads a scene name based on the current one: the Menu scene when the current
        // scene is named "Menu", and "GamePlay" otherwise. Either way returning is set first, so
        // OnGUI switches to the loading label.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (Application.loadedLevelName == "Menu")
            {

                
                // Calls EnableAds and ShowAds on the same "ADs__FREE" condition that Start uses
                // for HideAds, and only on the Menu path.
                if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                {
                    AdvertisementHandler.EnableAds();
                    AdvertisementHandler.ShowAds();

                }


                // GameObject.active is the legacy setter. Setting it to false deactivates the
                // object before the level load starts.
                AdColonyObject.active = false;
                returning = true;
                Application.LoadLevel("Menu");
            }
            else
            {
                // Any scene other than "Menu" returns to "GamePlay", for example when this screen
                // was opened from gameplay.
                returning = true;
                Application.LoadLevel("GamePlay");
            }

        }


        // Only the first touch is used and only while it is moving. Touch deltaPosition.y is
        // positive when the finger moves up the screen, so the scroll y grows and the list shows
        // rows further down. The four blocks differ only in which tab flag they check and which
        // vector they change.
        if (Upgrades && Input.touchCount > 0)
        {
            
            // Began, Stationary and Ended phases are ignored, so a tap on a button does not move
            // the list.
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                scrollViewVectorUpgrade.y += Input.GetTouch(0).deltaPosition.y;

            }
        }

        if (Clothes && Input.touchCount > 0)
        {
            
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                scrollViewVectorCloth.y += Input.GetTouch(0).deltaPosition.y;

            }
        }

        if (MoreCoins && Input.touchCount > 0)
        {
           
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                scrollViewVectorMoreCoin.y += Input.GetTouch(0).deltaPosition.y;

            }
        }

        if (PowerUps && Input.touchCount > 0)
        {
           
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                scrollViewVectorPowerup.y += Input.GetTouch(0).deltaPosition.y;

            }
        }


        // Maps the bonus level to the price of its next step. From a base of 175 the price grows
        // ×3, ×3, ×2, ×2, giving 175, 525, 1575, 3150 and 6300. Level 5 repeats 6300, but the row
        // then shows Full and no price.
        if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 0)
        {
            gecicitotalcoinNOS = 175;
        }
        else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 1)
        {
            gecicitotalcoinNOS = 525;
        }
        else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 2)
        {
            gecicitotalcoinNOS = 1575;
        }
        else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 3)
        {
            gecicitotalcoinNOS = 3150;
        }
        else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 4)
        {
            gecicitotalcoinNOS = 6300;
        }
        else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 5)
        {
            gecicitotalcoinNOS = 6300;
        }
        else
        {
            // Any stored level outside 0 to 5, including a negative one, falls back to the base
            // price. The same fallback is used in every table below.
            gecicitotalcoinNOS = 175;
        }


        // Health row prices follow the same ×1, ×3, ×9, ×18, ×36 ladder from a base of 300: 300,
        // 900, 2700, 5400 and 10800.
        if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 0)
        {
            gecicitotalCoinCAN = 300;
        }
        else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 1)
        {
            gecicitotalCoinCAN = 900;
        }
        else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 2)
        {
            gecicitotalCoinCAN = 2700;
        }
        else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 3)
        {
            gecicitotalCoinCAN = 5400;
        }
        else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 4)
        {
            gecicitotalCoinCAN = 10800;
        }
        else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 5)
        {
            gecicitotalCoinCAN = 10800;
        }
        else
        {
            gecicitotalCoinCAN = 300;
        }


        // Box row prices from a base of 225: 225, 675, 2025, 4050 and 8100. The magnet table below
        // uses the same numbers.
        if (PlayerPrefs.GetInt("KUTUORANI") == 0)
        {
            gecicitotalcoinKUTUFiyatlari = 225;
        }
        else if (PlayerPrefs.GetInt("KUTUORANI") == 1)
        {
            gecicitotalcoinKUTUFiyatlari = 675;
        }
        else if (PlayerPrefs.GetInt("KUTUORANI") == 2)
        {
            gecicitotalcoinKUTUFiyatlari = 2025;
        }
        else if (PlayerPrefs.GetInt("KUTUORANI") == 3)
        {
            gecicitotalcoinKUTUFiyatlari = 4050;
        }
        else if (PlayerPrefs.GetInt("KUTUORANI") == 4)
        {
            gecicitotalcoinKUTUFiyatlari = 8100;
        }
        else if (PlayerPrefs.GetInt("KUTUORANI") == 5)
        {
            gecicitotalcoinKUTUFiyatlari = 8100;
        }
        else
        {
            gecicitotalcoinKUTUFiyatlari = 225;
        }

        // Poo row prices from a base of 150: 150, 450, 1350, 2700 and 5400.
        if (PlayerPrefs.GetInt("POOBARORANI") == 0)
        {
            gecicitotalCoinPoobar = 150;
        }
        else if (PlayerPrefs.GetInt("POOBARORANI") == 1)
        {
            gecicitotalCoinPoobar = 450;
        }
        else if (PlayerPrefs.GetInt("POOBARORANI") == 2)
        {
            gecicitotalCoinPoobar = 1350;
        }
        else if (PlayerPrefs.GetInt("POOBARORANI") == 3)
        {
            gecicitotalCoinPoobar = 2700;
        }
        else if (PlayerPrefs.GetInt("POOBARORANI") == 4)
        {
            gecicitotalCoinPoobar = 5400;
        }
        else if (PlayerPrefs.GetInt("POOBARORANI") == 5)
        {
            gecicitotalCoinPoobar = 5400;
        }
        else
        {
            gecicitotalCoinPoobar = 150;
        }


        // Magnet row prices from a base of 225: 225, 675, 2025, 4050 and 8100.
        if (PlayerPrefs.GetInt("COINMAGNET") == 0)
        {
            gecicitotalcoinMagnetFiyatlari = 225;
        }
        else if (PlayerPrefs.GetInt("COINMAGNET") == 1)
        {
            gecicitotalcoinMagnetFiyatlari = 675;
        }
        else if (PlayerPrefs.GetInt("COINMAGNET") == 2)
        {
            gecicitotalcoinMagnetFiyatlari = 2025;
        }
        else if (PlayerPrefs.GetInt("COINMAGNET") == 3)
        {
            gecicitotalcoinMagnetFiyatlari = 4050;
        }
        else if (PlayerPrefs.GetInt("COINMAGNET") == 4)
        {
            gecicitotalcoinMagnetFiyatlari = 8100;
        }
        else if (PlayerPrefs.GetInt("COINMAGNET") == 5)
        {
            gecicitotalcoinMagnetFiyatlari = 8100;
        }
        else
        {
            gecicitotalcoinMagnetFiyatlari = 225;
        }


        // Shield row prices from a base of 275: 275, 825, 2475, 4950 and 9900.
        if (PlayerPrefs.GetInt("SHIELD") == 0)
        {
            gecicitotalcoinShieldFiyatlari = 275;
        }
        else if (PlayerPrefs.GetInt("SHIELD") == 1)
        {
            gecicitotalcoinShieldFiyatlari = 825;
        }
        else if (PlayerPrefs.GetInt("SHIELD") == 2)
        {
            gecicitotalcoinShieldFiyatlari = 2475;
        }
        else if (PlayerPrefs.GetInt("SHIELD") == 3)
        {
            gecicitotalcoinShieldFiyatlari = 4950;
        }
        else if (PlayerPrefs.GetInt("SHIELD") == 4)
        {
            gecicitotalcoinShieldFiyatlari = 9900;
        }
        else if (PlayerPrefs.GetInt("SHIELD") == 5)
        {
            gecicitotalcoinShieldFiyatlari = 9900;
        }
        else
        {
            gecicitotalcoinShieldFiyatlari = 275;
        }


        // Head start row prices from a base of 250: 250, 750, 2250, 4500 and 9000.
        if (PlayerPrefs.GetInt("HEADSTART") == 0)
        {
            gecicitotalcoinHeadFiyatlari = 250;
        }
        else if (PlayerPrefs.GetInt("HEADSTART") == 1)
        {
            gecicitotalcoinHeadFiyatlari = 750;
        }
        else if (PlayerPrefs.GetInt("HEADSTART") == 2)
        {
            gecicitotalcoinHeadFiyatlari = 2250;
        }
        else if (PlayerPrefs.GetInt("HEADSTART") == 3)
        {
            gecicitotalcoinHeadFiyatlari = 4500;
        }
        else if (PlayerPrefs.GetInt("HEADSTART") == 4)
        {
            gecicitotalcoinHeadFiyatlari = 9000;
        }
        else if (PlayerPrefs.GetInt("HEADSTART") == 5)
        {
            gecicitotalcoinHeadFiyatlari = 9000;
        }
        else
        {
            gecicitotalcoinHeadFiyatlari = 250;
        }


    }



    /// <summary>
    /// Draws the whole screen in immediate-mode GUI and also handles its clicks. Each GUI.Button
    /// call draws the button and returns true on the event pass where it was clicked, so every
    /// purchase and equip write happens inside these draw calls.
    /// </summary>
    void OnGUI()
    {
       
        // A load started elsewhere, such as by the Escape handler, also switches the screen to the
        // loading label while it is in progress.
        if (Application.isLoadingLevel)
        {
            returning = true;
        }
        // While returning is true nothing but the full-screen label is drawn, so no tab, price or
        // back button can receive clicks.
        if (returning)
        {
            GUI.Label(new Rect(0, 0, Screen.width, Screen.height), "Loading the game...", returningStyle);
        }
        else if (!returning)
        {


            // The header strip is boy/7 tall; for example, a 700-pixel screen gives 100 pixels.
            // Each scroll view below starts at that same y.
            GUI.Box(new Rect(0, 0, en, boy / 7), string.Empty, tabbackground);


            // Drawn over the same rect as the header background, so the style's alignment and its
            // right padding of 10 from Start decide where the coin icon and the number sit. The
            // number comes from the cached totalcoin.
            GUI.Box(new Rect(0, 0, en, boy / 7), new GUIContent(string.Empty + totalcoin, cointexture), StyleForTotalCoin);

            //Back Button Start

            if (GUI.Button(new Rect(5, 0, en / 13, boy / 7), string.Empty, Back))
            {
                // Same scene choice as the Escape key: "Menu" reloads Menu and anything else goes
                // to "GamePlay". This path neither deactivates AdColonyObject nor calls the ad
                // methods.
                if (Application.loadedLevelName == "Menu")
                {
                    if (PlayerPrefs.GetString("ADs__FREE", string.Empty) != "KAPAT")
                    {
                    }

                    returning = true;
                    Application.LoadLevel("Menu");
                }
                else

                {
                    returning = true;
                    Application.LoadLevel("GamePlay");
                }



            }
            //Back Button End
            if (Clothes)
            {
                // Recomputed on every pass from the four tab flags, so the highlighted tab always
                // matches the list being drawn.
                Clothe.normal.background = ActiveButtonLeft;
            }
            else
            {
                Clothe.normal.background = DeActiveButtonLeft;
            }

            if (Upgrades)
            {
                Upgrade.normal.background = ActiveButton;
            }
            else
            {
                Upgrade.normal.background = DeActiveButton;
            }

            if (PowerUps)
            {
                PowerUp.normal.background = ActiveButton;
            }
            else
            {
                PowerUp.normal.background = DeActiveButton;
            }

            if (MoreCoins)
            {
                MoreCoin.normal.background = ActiveButtonRight;
            }
            else
            {
                MoreCoin.normal.background = DeActiveButtonRight;
            }

            // The tab bar starts at en/11, after the back button, and each tab is en/5.5 wide. For
            // en = 1100 the tabs begin at x = 100, 300 and 500, each 200 pixels wide.
            if (GUI.Button(new Rect(en / 11, 0, en / 5.5f, boy / 7), "Clothes", Clothe))
            {
                Clothes = true;
                Upgrades = false;
                PowerUps = false;
                MoreCoins = false;
            }
            // Selecting a tab only changes the flags. The list and the tab textures switch on the
            // next GUI pass.
            if (GUI.Button(new Rect((en / 5.5f) + (en / 11), 0, (en / 5.5f), boy / 7), "Upgrades", Upgrade))
            {
                Clothes = false;
                Upgrades = true;
                PowerUps = false;
                MoreCoins = false;

            }
            if (GUI.Button(new Rect((en * 2 / 5.5f) + (en / 11), 0, (en / 5.5f), boy / 7), "PowerUps", PowerUp))
            {
                Clothes = false;
                Upgrades = false;
                PowerUps = true;
                MoreCoins = false;
            }

            //Sub Menu

            if (Upgrades)
            {

                // The visible area is everything below the header. The content is 7 rows of boy/4,
                // for example 1225 pixels when boy = 700, and its width of en − 20 leaves room for
                // a vertical scrollbar without a horizontal one.
                scrollViewVectorUpgrade = GUI.BeginScrollView(new Rect(0, boy / 7, Screen.width, Screen.height - (boy / 7)), scrollViewVectorUpgrade, new Rect(0, 0, en - 20, boy / 4 * 7));

                // sag puts the price buttons at 80% of the width; for example 800 when en = 1000.
                // With their width of en/7 (about 143) they end at about 943, inside the row.
                float sag = en - (en / 5);
                // alt = boy/8 − boy/14, which is 3·boy/56; for example 37.5 when boy = 700. This
                // is the vertical offset that places a boy/7-tall button inside its boy/4 row.
                float alt = (boy / 8) - boy / 14;


                // Each row is a full-width box with its icon, and the buttons after it are drawn
                // over it. Row k starts at y = k·boy/4.
                GUI.Box(new Rect(0, 0, en, boy / 4), new GUIContent(string.Empty, NosUpgrade), ListStyleUpgrades);

                // This check reads PlayerPrefs directly, not the cached field, and decides between
                // the Full label and the price button. At level 5 the button ignores the shake
                // offset and does not buy anything.
                if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 5)
                {

                    if (GUI.Button(new Rect(sag, alt, en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {
                        
                    }
                }
                else
                {
                    // The price label shows the value Update computed for the current level, and
                    // the x position includes shareOffsetU_bouns so a refused purchase makes this
                    // button shake.
                    if (GUI.Button(new Rect(sag + shareOffsetU_bouns, alt, en / 7, boy / 7), new GUIContent(gecicitotalcoinNOS + string.Empty, cointexture), ListStyle2))
                    {

                        // A purchase needs both enough coins and a level of at most 4. For
                        // example, with 1000 coins at level 1 the price is 525: the balance
                        // becomes 475 and the level becomes 2, so the next Update shows a price of
                        // 1575.
                        if ((totalcoin >= gecicitotalcoinNOS) && (NosArttirmaDegeri <= 4))
                        {
                            // The new balance is written straight to PlayerPrefs. totalcoin stays
                            // unchanged until the next Update reads it back.
                            gecicitotalcoin = totalcoin - gecicitotalcoinNOS;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoin);
                            NosArttirmaDegeri = NosArttirmaDegeri + 1;
                            PlayerPrefs.SetInt("NOSARTTIRMADEGERI", NosArttirmaDegeri);

                            // Sound is played only when the stored sound setting equals "ACIK". A
                            // missing key returns an empty string, which counts as off.
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            // On refusal, bShake starts the rightward phase and ShakeWait later
                            // switches to the leftward phase and resets the offsets. The flags
                            // below make this row's price button the only one in the Upgrades
                            // group that moves.
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            // All seven upgrade flags are written so that a flag left on by an
                            // earlier refusal in another row is cleared and that row no longer
                            // receives offsets.
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = false;

                            upgradeboxbutton = false;

                            upgradebonusbutton = true;

                            upgrademagnetbutton = false;

                            upgradepoobutton = false;

                            upgradeshieldbutton = false;

                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                // The help toggle covers the left tenth of the row and is drawn after the price
                // button, so the two do not overlap.
                if (GUI.Button(new Rect(0, 0, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    // A second press on the same help button closes its text. Pressing it while
                    // another text is open opens this one and closes the others.
                    if (NosQuestion == true)
                    {
                        NosQuestion = false;
                    }
                    else
                    {
                        // Clears the other six help flags so that only one help label can show at
                        // a time.
                        NosQuestion = true;
                        CanQuestion = false;
                        SupriseQuestion = false;
                        BokQuestion = false;
                        MagnetQuestion = false;
                        ShieldQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 1 starts at y = boy/4. Its price button and level bar are shifted down by
                // the same boy/4, as each later row is shifted by its own multiple.
                GUI.Box(new Rect(0, boy / 4, en, boy / 4), new GUIContent(string.Empty, CanUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 5)
                {

                    if (GUI.Button(new Rect(sag, alt + (boy / 4), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {
                        
                    }
                }
                else
                {
                    // Health row purchase, same flow as the bonus row. For example, 1000 coins at
                    // level 0 pays 300, leaving 700, and the level becomes 1.
                    if (GUI.Button(new Rect(sag + shareOffsetU_health, alt + (boy / 4), en / 7, boy / 7), new GUIContent(gecicitotalCoinCAN + string.Empty, cointexture), ListStyle2))
                    {

                        if ((totalcoin >= gecicitotalCoinCAN) && (CanAzaltmaDegeri <= 4))
                        {
                            gecicitotalcoinCanFiyatlari = totalcoin - gecicitotalCoinCAN;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinCanFiyatlari);
                            CanAzaltmaDegeri = CanAzaltmaDegeri + 1;
                            PlayerPrefs.SetInt("CANAZALTMADEGERI", CanAzaltmaDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = true;

                            upgradeboxbutton = false;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = false;

                            upgradepoobutton = false;

                            upgradeshieldbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                // The health row's help toggle, at y = boy/4. It uses the same open-or-close rule
                // as the first row, with CanQuestion as its flag.
                if (GUI.Button(new Rect(0, boy / 4, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (CanQuestion == true)
                    {
                        CanQuestion = false;
                    }
                    else
                    {
                        CanQuestion = true;
                        NosQuestion = false;
                        SupriseQuestion = false;
                        BokQuestion = false;
                        MagnetQuestion = false;
                        ShieldQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 2 is the box row, at y = 2·boy/4.
                GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent(string.Empty, BoxUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("KUTUORANI") == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {
                    

                    }
                }
                else
                {
                    // Box row purchase. At level 3 the price is 4050, so a balance of 4000 is
                    // refused and the row shakes, while 4050 leaves exactly 0 and raises the level
                    // to 4.
                    if (GUI.Button(new Rect(sag + shareOffsetU_box, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent(gecicitotalcoinKUTUFiyatlari + string.Empty, cointexture), ListStyle2))
                    {

                        if ((totalcoin >= gecicitotalcoinKUTUFiyatlari) && (SuprizKutuOraniDegeri <= 4))
                        {
                            gecicitotalcoinSUPRISE = totalcoin - gecicitotalcoinKUTUFiyatlari;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinSUPRISE);
                            SuprizKutuOraniDegeri = SuprizKutuOraniDegeri + 1;
                            PlayerPrefs.SetInt("KUTUORANI", SuprizKutuOraniDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = false;

                            upgradeboxbutton = true;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = false;

                            upgradepoobutton = false;

                            upgradeshieldbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                if (GUI.Button(new Rect(0, (boy / 4) * 2, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (SupriseQuestion == true)
                    {
                        SupriseQuestion = false;
                    }
                    else
                    {
                        SupriseQuestion = true;
                        NosQuestion = false;
                        CanQuestion = false;
                        BokQuestion = false;
                        MagnetQuestion = false;
                        ShieldQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 3 is the poo row, at y = 3·boy/4.
                GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent(string.Empty, PooUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("POOBARORANI") == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {

                    }
                }
                else
                {
                    // Poo row purchase. The comparison is >=, so a balance equal to the price is
                    // accepted and leaves 0.
                    if (GUI.Button(new Rect(sag + shareOffsetU_Poo, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent(gecicitotalCoinPoobar + string.Empty, cointexture), ListStyle2))
                    {

                        if ((totalcoin >= gecicitotalCoinPoobar) && (BokBariArttirmaDegeri <= 4))
                        {
                            gecicitotalcoinBOK = totalcoin - gecicitotalCoinPoobar;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinBOK);
                            BokBariArttirmaDegeri = BokBariArttirmaDegeri + 1;
                            PlayerPrefs.SetInt("POOBARORANI", BokBariArttirmaDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = false;

                            upgradeboxbutton = false;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = false;

                            upgradepoobutton = true;

                            upgradeshieldbutton = false;

                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                if (GUI.Button(new Rect(0, (boy / 4) * 3, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (BokQuestion == true)
                    {
                        BokQuestion = false;
                    }
                    else
                    {
                        BokQuestion = true;
                        NosQuestion = false;
                        CanQuestion = false;
                        SupriseQuestion = false;
                        MagnetQuestion = false;
                        ShieldQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 4 is the magnet row, at y = 4·boy/4.
                GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent(string.Empty, MagnetUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("COINMAGNET") == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {

                    }
                }
                else
                {
                    // Magnet row purchase. Its level also sets the magnet duration text in the
                    // PowerUps list, so buying here changes that row on the next frame.
                    if (GUI.Button(new Rect(sag + shareOffsetU_magnet, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent(gecicitotalcoinMagnetFiyatlari + string.Empty, cointexture), ListStyle2))
                    {

                        if ((totalcoin >= gecicitotalcoinMagnetFiyatlari) && (CoinMagnetDegeri <= 4))
                        {
                            gecicitotalcoinMAGNET = totalcoin - gecicitotalcoinMagnetFiyatlari;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinMAGNET);
                            CoinMagnetDegeri = CoinMagnetDegeri + 1;
                            PlayerPrefs.SetInt("COINMAGNET", CoinMagnetDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = false;

                            upgradeboxbutton = false;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = true;

                            upgradepoobutton = false;

                            upgradeshieldbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                if (GUI.Button(new Rect(0, (boy / 4) * 4, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (MagnetQuestion == true)
                    {
                        MagnetQuestion = false;
                    }
                    else
                    {
                        MagnetQuestion = true;
                        NosQuestion = false;
                        CanQuestion = false;
                        SupriseQuestion = false;
                        BokQuestion = false;
                        ShieldQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 5 is the shield row, at y = 5·boy/4.
                GUI.Box(new Rect(0, (boy / 4) * 5, en, boy / 4), new GUIContent(string.Empty, ShieldUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("SHIELD") == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 5), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {

                    }
                }
                else
                {
                    // Shield row purchase. Its level also sets the shield duration text in the
                    // PowerUps list.
                    if (GUI.Button(new Rect(sag + shareOffsetU_shield, alt + ((boy / 4) * 5), en / 7, boy / 7), new GUIContent(gecicitotalcoinShieldFiyatlari + string.Empty, cointexture), ListStyle2))
                    {

                        if ((totalcoin >= gecicitotalcoinShieldFiyatlari) && (ShieldDegeri <= 4))
                        {
                            gecicitotalcoinSHIELD = totalcoin - gecicitotalcoinShieldFiyatlari;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinSHIELD);
                            ShieldDegeri = ShieldDegeri + 1;
                            PlayerPrefs.SetInt("SHIELD", ShieldDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = false;

                            upgradehealthbutton = false;

                            upgradeboxbutton = false;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = false;

                            upgradepoobutton = false;

                            upgradeshieldbutton = true;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                if (GUI.Button(new Rect(0, (boy / 4) * 5, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (ShieldQuestion == true)
                    {
                        ShieldQuestion = false;
                    }
                    else
                    {
                        ShieldQuestion = true;
                        NosQuestion = false;
                        CanQuestion = false;
                        SupriseQuestion = false;
                        BokQuestion = false;
                        MagnetQuestion = false;
                        HeadQuestion = false;
                    }
                }
                // Row 6 is the last row and fills the content from 6·boy/4 to 7·boy/4, the height
                // passed to BeginScrollView.
                GUI.Box(new Rect(0, (boy / 4) * 6, en, boy / 4), new GUIContent(string.Empty, HeadUpgrade), ListStyleUpgrades);

                if (PlayerPrefs.GetInt("HEADSTART") == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 6), en / 7, boy / 7), new GUIContent("Full", cointexture), ListStyle2))
                    {

                    }
                }
                else
                {
                    // Head start row purchase. Its level also sets the distance text in the
                    // PowerUps list.
                    if (GUI.Button(new Rect(sag + shareOffsetU_headstart, alt + ((boy / 4) * 6), en / 7, boy / 7), new GUIContent(gecicitotalcoinHeadFiyatlari + string.Empty, cointexture), ListStyle2))
                    {
                        if ((totalcoin >= gecicitotalcoinHeadFiyatlari) && (HeadStartDegeri <= 4))
                        {
                            gecicitotalcoinHEAD = totalcoin - gecicitotalcoinHeadFiyatlari;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinHEAD);
                            HeadStartDegeri = HeadStartDegeri + 1;
                            PlayerPrefs.SetInt("HEADSTART", HeadStartDegeri);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());
                            upgradeheadstartbutton = true;

                            upgradehealthbutton = false;

                            upgradeboxbutton = false;

                            upgradebonusbutton = false;

                            upgrademagnetbutton = false;

                            upgradepoobutton = false;

                            upgradeshieldbutton = false;

                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }

                    }
                }
                // The head start help toggle. Its text is placed differently from the other rows'
                // texts further down.
                if (GUI.Button(new Rect(0, (boy / 4) * 6, en / 10, boy / 4), string.Empty, QuestionMarkStyle))
                {
                    if (HeadQuestion == true)
                    {
                        HeadQuestion = false;
                    }
                    else
                    {
                        HeadQuestion = true;
                        NosQuestion = false;
                        CanQuestion = false;
                        SupriseQuestion = false;
                        BokQuestion = false;
                        MagnetQuestion = false;
                        ShieldQuestion = false;
                    }
                }



                // Each level bar has five segments starting at en/10 + en/8, spaced en/15 apart,
                // and the first N segments are UpgradeOk for level N. For en = 800 the segments
                // sit at x ≈ 180, 233, 287, 340 and 393. A level outside 0 to 5 draws no bar.
                if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 0)
                {

                    // Each segment label is en/2 wide and boy/4 tall, at the same alt offset as
                    // the price button, so how much of it shows depends on the texture and the
                    // label style.
                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 1)
                {

                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("NOSARTTIRMADEGERI") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt, en / 2, boy / 4), UpgradeOk);
                }

                // Health row bar, identical to the one above but shifted down by boy/4.
                if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 0)
                {

                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("CANAZALTMADEGERI") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4), en / 2, boy / 4), UpgradeOk);
                }


                // Box row bar, shifted down by 2·boy/4. The poo, magnet, shield and head start
                // bars that follow use multiples 3 to 6.
                if (PlayerPrefs.GetInt("KUTUORANI") == 0)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("KUTUORANI") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("KUTUORANI") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("KUTUORANI") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("KUTUORANI") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("KUTUORANI") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 2, en / 2, boy / 4), UpgradeOk);
                }


                if (PlayerPrefs.GetInt("POOBARORANI") == 0)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("POOBARORANI") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("POOBARORANI") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("POOBARORANI") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("POOBARORANI") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("POOBARORANI") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 3, en / 2, boy / 4), UpgradeOk);
                }


                if (PlayerPrefs.GetInt("COINMAGNET") == 0)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 4, en / 2, boy / 4), UpgradeOk);
                }



                if (PlayerPrefs.GetInt("SHIELD") == 0)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("SHIELD") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("SHIELD") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeLine);

                }
                else if (PlayerPrefs.GetInt("SHIELD") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 5, en / 2, boy / 4), UpgradeOk);
                }


                if (PlayerPrefs.GetInt("HEADSTART") == 0)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 1)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 2)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 3)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 4)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeLine);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 5)
                {
                    GUI.Label(new Rect((en / 10) + (en / 8), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                    GUI.Label(new Rect((en / 10) + (en / 8) + (en / 15) + (en / 15) + (en / 15) + (en / 15), alt + (boy / 4) * 6, en / 2, boy / 4), UpgradeOk);
                }



                // Help texts are drawn last, after every row, so they appear on top of that row's
                // bar. Each starts at x = en/12 + en/80, for example about 76.7 when en = 800, and
                // boy/20 below the row's alt offset.
                if (NosQuestion == true)
                {
                    string stateInfo = "It increases Bonus Bar`s giving free coin ratio ";
                    // The empty-string concatenation turns the text into a GUIContent label with
                    // no image.
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }

                if (CanQuestion == true)
                {
                    string stateInfo = "It decreases the ratio of Healt Spending ";
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + (boy / 4) + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }
                if (SupriseQuestion == true)
                {
                    string stateInfo = "It increases the ratio of Suprise Box appearing";
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + ((boy / 4) * 2) + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }

                if (BokQuestion == true)
                {
                    string stateInfo = "It increases the Poo Bar filling up ratio";
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + ((boy / 4) * 3) + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }

                if (MagnetQuestion == true)
                {
                    string stateInfo = "It increases the Coin Magnet duration";
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + ((boy / 4) * 4) + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }
                if (ShieldQuestion == true)
                {
                    string stateInfo = "It increases the Shield duration";
                    GUI.Label(new Rect((en / 12) + (en / 80), alt + ((boy / 4) * 5) + (boy / 20), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestion);
                }
                else
                {

                }

                if (HeadQuestion == true)
                {
                    string stateInfo = "It increases the distance of Head Start";
                    // This label is placed higher than the others. With boy = 480 its top is at
                    // 25.7 − 34.3 − 40 + 720 ≈ 671 and its bottom at ≈ 791, inside the 840-pixel
                    // scroll content. The other rows' formula would place its bottom near 890,
                    // below the end of the content.
                    GUI.Label(new Rect((en / 12) + (en / 80), alt - (boy / 14) - (boy / 12) + ((boy / 4) * 6), (en / 2), boy / 4), new GUIContent(string.Empty + stateInfo), PressedQuestionDown);
                }
                else
                {

                }


                // Must pair with the BeginScrollView of this tab. Every row above is drawn in the
                // scroll view's own coordinates, not screen coordinates.
                GUI.EndScrollView();
            }


            if (Clothes)
            {

                // The Clothes list has six rows, so its content height is 6·boy/4.
                scrollViewVectorCloth = GUI.BeginScrollView(new Rect(0, boy / 7, Screen.width, Screen.height - (boy / 7)), scrollViewVectorCloth, new Rect(0, 0, en - 20, boy / 4 * 6));



                // Same right-hand button column and vertical offset as in the Upgrades list.
                float sag = en - (en / 5);
                float alt = (boy / 8) - boy / 14;

                // Clothes rows use ListStyle, which draws both a name and an icon, unlike the
                // icon-only upgrade rows.
                GUI.Box(new Rect(0, 0, en, boy / 4), new GUIContent("Purple Clothe", PurpleBird), ListStyle);

                // Each clothing row has three states: not owned shows a fixed price that shakes on
                // refusal, owned but not equipped shows Equip, and equipped shows Unequip. The
                // state follows from the ownership and slot values Update read this frame.
                if (CL_superman == 0)
                {

                    if (GUI.Button(new Rect(sag + shareOffsetsuperman, alt, en / 7, boy / 7), new GUIContent("25000", cointexture), ListStyle2))
                    {
                        // The price is a literal here, not a computed field. For example, 30000
                        // coins buys it for 25000, leaving 5000, and stores 1 under "CL_superman".
                        if (totalcoin >= 25000)
                        {
                            int gecicitotalcoinSUPERMAN = totalcoin - 25000;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinSUPERMAN);
                            PlayerPrefs.SetInt("CL_superman", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 25000)
                        {
                            // Refusal sets only supermanbutton among the Clothes flags, so only
                            // this row's price button shakes.
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = true;

                            shoebutton = false;
                            whiteshoebutton = false;
                            hatbutton = false;
                            cowboyhatbutton = false;
                            sunglassesbutton = false;

                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                else if (CL_equiped_superman != 1)
                {
                    // This row's slot is on or off only: Equip writes 1 and the next frame shows
                    // Unequip.
                    if (GUI.Button(new Rect(sag, alt, en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_superman", 1);

                    }
                }
                else if (CL_equiped_superman == 1)
                {
                    // Unequip writes 0 to the slot. Ownership stays 1, so the row goes back to
                    // Equip rather than to a price.
                    if (GUI.Button(new Rect(sag, alt, en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_superman", 0);
                    }

                }

                //2
                GUI.Box(new Rect(0, boy / 4, en, boy / 4), new GUIContent("Special Sneakers", RedShoe), ListStyle);
                if (CL_shoe == 0)
                {
                    // Special Sneakers cost 12000, with the same fixed-price purchase flow as the
                    // first row, and set "CL_shoe" to 1.
                    if (GUI.Button(new Rect(sag + shareOffsetshoe, alt + (boy / 4), en / 7, boy / 7), new GUIContent("12000", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 12000)
                        {
                            int gecicitotalcoinshoe = totalcoin - 12000;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinshoe);
                            PlayerPrefs.SetInt("CL_shoe", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 12000)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = false;

                            shoebutton = true;
                            whiteshoebutton = false;
                            hatbutton = false;
                            cowboyhatbutton = false;
                            sunglassesbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }
                }
                else if (CL_equiped_shoe != 1)
                {
                    // Writes 1 to the shared shoe slot. If the Sneakers row held the slot with
                    // value 2, that row switches back to Equip on the next frame.
                    if (GUI.Button(new Rect(sag, alt + (boy / 4), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_shoe", 1);
                    }
                }
                else if (CL_equiped_shoe == 1)
                {
                    if (GUI.Button(new Rect(sag, alt + (boy / 4), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_shoe", 0);
                    }

                }


                //3
                GUI.Box(new Rect(0, ((boy / 4) * 2), en, boy / 4), new GUIContent("Sneakers", WhiteShoe), ListStyle);
                if (CL_shoe2 == 0)
                {
                    // Sneakers cost 7500 and set "CL_shoe2" to 1 when bought.
                    if (GUI.Button(new Rect(sag + shareOffsetwhiteshoe, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent("7500", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 7500)
                        {
                            int gecicitotalcoinshoe2 = totalcoin - 7500;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinshoe2);
                            PlayerPrefs.SetInt("CL_shoe2", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 7500)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = false;

                            shoebutton = false;
                            whiteshoebutton = true;
                            hatbutton = false;
                            cowboyhatbutton = false;
                            sunglassesbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }

                }
                else if (CL_equiped_shoe != 2)
                {
                    // Equip here writes 2 to the same shoe slot, replacing Special Sneakers (value
                    // 1) if they were equipped.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {

                        PlayerPrefs.SetInt("CL_equiped_shoe", 2);
                    }
                }
                else if (CL_equiped_shoe == 2)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_shoe", 0);
                    }
                }

                //4
                GUI.Box(new Rect(0, ((boy / 4) * 3), en, boy / 4), new GUIContent("Hat", Hat), ListStyle);
                if (CL_hat == 0)
                {
                    // Hat costs 4500 and sets "CL_hat" to 1 when bought.
                    if (GUI.Button(new Rect(sag + shareOffsethat, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent("4500", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 4500)
                        {
                            int gecicitotalcoinhat = totalcoin - 4500;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinhat);
                            PlayerPrefs.SetInt("CL_hat", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 4500)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = false;

                            shoebutton = false;
                            whiteshoebutton = false;
                            hatbutton = true;
                            cowboyhatbutton = false;
                            sunglassesbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }
                }
                else if (CL_equiped_hat != 1)
                {
                    // The Hat row uses value 1 of the shared hat slot.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_hat", 1);
                    }
                }
                else if (CL_equiped_hat == 1)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_hat", 0);
                    }
                }

                //5
                GUI.Box(new Rect(0, ((boy / 4) * 4), en, boy / 4), new GUIContent("Cowboy Hat", CowboyHat), ListStyle);

                if (CL_kowboyhat == 0)
                {
                    // Cowboy Hat costs 10000 and sets "CL_kowboyhat" to 1 when bought.
                    if (GUI.Button(new Rect(sag + shareOffsetcowboyhat, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent("10000", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 10000)
                        {
                            int gecicitotalcoinkowboyhat = totalcoin - 10000;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoinkowboyhat);
                            PlayerPrefs.SetInt("CL_kowboyhat", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 10000)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = false;

                            shoebutton = false;
                            whiteshoebutton = false;
                            hatbutton = false;
                            cowboyhatbutton = true;
                            sunglassesbutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }

                }
                else if (CL_equiped_hat != 2)
                {
                    // Equip here writes 2 to the shared hat slot, replacing Hat (value 1) if it
                    // was equipped.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_hat", 2);
                    }
                }
                else if (CL_equiped_hat == 2)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_hat", 0);
                    }
                }

                //6

                GUI.Box(new Rect(0, ((boy / 4) * 5), en, boy / 4), new GUIContent("Badge", Badge), ListStyle);

                if (CL_eyeglasses == 0)
                {
                    // The Badge row costs 1500 and stores its ownership and slot under the
                    // "CL_eyeglasses" keys.
                    if (GUI.Button(new Rect(sag + shareOffsetsunglasses, alt + ((boy / 4) * 5), en / 7, boy / 7), new GUIContent("1500", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 1500)
                        {
                            int gecicitotalcoineyeglasses = totalcoin - 1500;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcoineyeglasses);
                            PlayerPrefs.SetInt("CL_eyeglasses", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 1500)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            supermanbutton = false;

                            shoebutton = false;
                            whiteshoebutton = false;
                            hatbutton = false;
                            cowboyhatbutton = false;
                            sunglassesbutton = true;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }
                }
                else if (CL_equiped_eyeglasses != 1)
                {
                    // This slot is on or off only, like the first row's.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 5), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_eyeglasses", 1);
                    }
                }
                else if (CL_equiped_eyeglasses == 1)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 5), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("CL_equiped_eyeglasses", 0);
                    }
                }

                // Closes the Clothes scroll view. Only one of the three lists is ever open at a
                // time because only one tab flag is true.
                GUI.EndScrollView();
            }

            if (PowerUps)
            {

                // The PowerUps list has five rows, so its content height is 5·boy/4.
                scrollViewVectorPowerup = GUI.BeginScrollView(new Rect(0, boy / 7, Screen.width, Screen.height - (boy / 7)), scrollViewVectorPowerup, new Rect(0, 0, en - 20, boy / 4 * 5));

                float sag = en - (en / 5);
                float alt = (boy / 8) - boy / 14;

                // The first two PowerUps rows have fixed descriptions. The head start, magnet and
                // shield descriptions depend on the matching upgrade levels.
                GUI.Box(new Rect(0, 0, en, boy / 4), new GUIContent("Make your health full in any time", CanUpgradeB), ListStyle);
                // Power-ups use the same three states as clothes, but all five rows share the
                // single PU_equiped slot.
                if (PU_health == 0)
                {
                    if (GUI.Button(new Rect(sag + shareOffsethealt, alt, en / 7, boy / 7), new GUIContent("600", cointexture), ListStyle2))
                    {

                        // Health costs 600. For example, 650 coins leave 50 after the purchase and
                        // "PU_health" becomes 1.
                        if (totalcoin >= 600)
                        {
                            int gecicitotalcointopuP_health = totalcoin - 600;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcointopuP_health);
                            PlayerPrefs.SetInt("PU_health", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 600)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            shieldbutton = false;
                            coinbutton = false;
                            headstartbutton = false;
                            healtbutton = true;
                            poobutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                else if (PU_equiped != 1)
                {
                    // Writes 1 to the shared slot, which replaces any other equipped power-up. The
                    // other rows then show Equip because their value no longer matches.
                    if (GUI.Button(new Rect(sag, alt, en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 1);
                    }
                }
                else if (PU_equiped == 1)
                {
                    if (GUI.Button(new Rect(sag, alt, en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 0);
                    }

                }
                GUI.Box(new Rect(0, (boy / 4), en, boy / 4), new GUIContent("Poo support in any time", PooUpgradeB), ListStyle);
                if (PU_boost == 0)
                {
                    // Poo support costs 650 and sets "PU_boost" to 1. When equipped it uses slot
                    // value 2.
                    if (GUI.Button(new Rect(sag + shareOffsetpoo, alt + (boy / 4), en / 7, boy / 7), new GUIContent("650", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 650)
                        {
                            int gecicitotalcointopuP_boost = totalcoin - 650;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcointopuP_boost);
                            PlayerPrefs.SetInt("PU_boost", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 650)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            shieldbutton = false;
                            coinbutton = false;
                            headstartbutton = false;
                            healtbutton = false;
                            poobutton = true;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }
                }
                else if (PU_equiped != 2)
                {
                    // Writes 2 to the shared power-up slot.
                    if (GUI.Button(new Rect(sag, alt + (boy / 4), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 2);
                    }
                }
                else if (PU_equiped == 2)
                {
                    if (GUI.Button(new Rect(sag, alt + (boy / 4), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 0);
                    }

                }
                //HEAD START

                if (PlayerPrefs.GetInt("HEADSTART") == 0)
                {
                    // The head start distance follows the head start upgrade level: 750, 850, 950,
                    // 1100, 1300 and 1500 meters for levels 0 to 5. A level outside that range
                    // draws no description box.
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("750 meter Head Start", HeadUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 1)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("850 meter Head Start", HeadUpgradeB), ListStyle);

                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 2)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("950 meter Head Start", HeadUpgradeB), ListStyle);

                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 3)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("1100 meter Head Start", HeadUpgradeB), ListStyle);

                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 4)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("1300 meter Head Start", HeadUpgradeB), ListStyle);

                }
                else if (PlayerPrefs.GetInt("HEADSTART") == 5)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 2, en, boy / 4), new GUIContent("1500 meter Head Start", HeadUpgradeB), ListStyle);

                }


                // Head start costs 1500 whatever the head start upgrade level is. When equipped it
                // uses slot value 3.
                if (PU_headstart == 0)
                {
                    if (GUI.Button(new Rect(sag + shareOffsetheadstart, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent("1500", cointexture), ListStyle2))
                    {

                        if (totalcoin >= 1500)
                        {
                            int gecicitotalcointopuP_headstart = totalcoin - 1500;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcointopuP_headstart);
                            PlayerPrefs.SetInt("PU_headstart", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 1500)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            shieldbutton = false;
                            coinbutton = false;
                            headstartbutton = true;
                            healtbutton = false;
                            poobutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                else if (PU_equiped != 3)
                {
                    // Writes 3 to the shared power-up slot.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 3);
                    }
                }
                else if (PU_equiped == 3)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 2), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 0);
                    }

                }



                if (PlayerPrefs.GetInt("COINMAGNET") == 0)
                {
                    // The magnet duration follows the magnet upgrade level: 10, 15, 18, 23, 26 and
                    // 32 seconds for levels 0 to 5.
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("10 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 1)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("15 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 2)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("18 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 3)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("23 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 4)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("26 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("COINMAGNET") == 5)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 3, en, boy / 4), new GUIContent("32 seconds coin magnet", MagnetUpgradeB), ListStyle);
                }


                if (PU_coinmagnet == 0)
                {
                    // Coin magnet costs 500. When equipped it uses slot value 4.
                    if (GUI.Button(new Rect(sag + shareOffsetcoin, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent("500", cointexture), ListStyle2))
                    {

                        if (totalcoin >= 500)
                        {
                            int gecicitotalcointopuP_coinmagnet = totalcoin - 500;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcointopuP_coinmagnet);
                            PlayerPrefs.SetInt("PU_coinmagnet", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 500)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            shieldbutton = false;
                            coinbutton = true;
                            headstartbutton = false;
                            healtbutton = false;
                            poobutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                    }
                }
                else if (PU_equiped != 4)
                {
                    // Writes 4 to the shared power-up slot.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 4);
                    }
                }
                else if (PU_equiped == 4)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 3), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 0);
                    }

                }

                //SHIELD
                if (PlayerPrefs.GetInt("SHIELD") == 0)
                {
                    // The shield duration follows the shield upgrade level: 10, 15, 18, 21, 26 and
                    // 30 seconds for levels 0 to 5.
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("10 seconds shield", ShieldUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 1)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("15 seconds shield", ShieldUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 2)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("18 seconds shield", ShieldUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 3)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("21 seconds shield", ShieldUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 4)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("26 seconds shield", ShieldUpgradeB), ListStyle);
                }
                else if (PlayerPrefs.GetInt("SHIELD") == 5)
                {
                    GUI.Box(new Rect(0, (boy / 4) * 4, en, boy / 4), new GUIContent("30 seconds shield", ShieldUpgradeB), ListStyle);
                }


                if (PU_shield == 0)
                {
                    // Shield costs 1000. When equipped it uses slot value 5.
                    if (GUI.Button(new Rect(sag + shareOffsetshield, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent("1000", cointexture), ListStyle2))
                    {
                        if (totalcoin >= 1000)
                        {
                            int gecicitotalcointopuP_shield = totalcoin - 1000;
                            PlayerPrefs.SetInt("Player Total Coin", gecicitotalcointopuP_shield);
                            PlayerPrefs.SetInt("PU_shield", 1);
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(SatinAlindi);
                            }
                        }
                        else if (totalcoin < 1000)
                        {
                            bShake = true;
                            StartCoroutine(ShakeWait());

                            shieldbutton = true;
                            coinbutton = false;
                            headstartbutton = false;
                            healtbutton = false;
                            poobutton = false;
                            if (PlayerPrefs.GetString("SOUND_CHECK") == "ACIK")
                            {
                                audio.PlayOneShot(ZorrtParanYok);
                            }
                        }
                        
                    }
                }
                else if (PU_equiped != 5)
                {
                    // Writes 5 to the shared power-up slot.
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent(" Equip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 5);
                    }
                }
                else if (PU_equiped == 5)
                {
                    if (GUI.Button(new Rect(sag, alt + ((boy / 4) * 4), en / 7, boy / 7), new GUIContent(" Unequip"), ListStyle2))
                    {
                        PlayerPrefs.SetInt("PU_equiped", 0);
                    }
                }

                GUI.EndScrollView();
            }

            // Runs after all lists are drawn, so the offsets set here move the buttons on the next
            // GUI pass. Only offsets whose flag is set change, which limits the shake to the
            // button that was refused.
            if (bShake)
            {
                // The period is tied to the current frame time. For example, a deltaTime of 0.02
                // gives a shakeTime of 0.004 seconds, so the offset swings back and forth many
                // times within each 0.15-second phase.
                float shakeTime = 0.2f * Time.deltaTime;
                // PingPong bounces Time.time between 0 and shakeTime, and dividing by shakeTime
                // scales the result to 0 through 1. For example, Time.time = 10.003 with shakeTime
                // 0.004 gives 0.003, so counter = 0.75 and an offset of 22.5 when shakeAmount is
                // 30.
                float counter = Mathf.PingPong(Time.time, shakeTime) / shakeTime;

                // Lerp from 0 to shakeAmount moves the button right by up to 30 pixels at the
                // default amplitude.
                if (healtbutton) { shareOffsethealt = Mathf.Lerp(0, shakeAmount, counter); }
                if (poobutton) { shareOffsetpoo = Mathf.Lerp(0, shakeAmount, counter); }
                if (headstartbutton) { shareOffsetheadstart = Mathf.Lerp(0, shakeAmount, counter); }
                if (coinbutton) { shareOffsetcoin = Mathf.Lerp(0, shakeAmount, counter); }
                if (shieldbutton) { shareOffsetshield = Mathf.Lerp(0, shakeAmount, counter); }

                if (supermanbutton) { shareOffsetsuperman = Mathf.Lerp(0, shakeAmount, counter); }
                if (shoebutton) { shareOffsetshoe = Mathf.Lerp(0, shakeAmount, counter); }
                if (whiteshoebutton) { shareOffsetwhiteshoe = Mathf.Lerp(0, shakeAmount, counter); }
                if (hatbutton) { shareOffsethat = Mathf.Lerp(0, shakeAmount, counter); }
                if (cowboyhatbutton) { shareOffsetcowboyhat = Mathf.Lerp(0, shakeAmount, counter); }
                if (sunglassesbutton) { shareOffsetsunglasses = Mathf.Lerp(0, shakeAmount, counter); }

                if (upgradebonusbutton) { shareOffsetU_bouns = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgradehealthbutton) { shareOffsetU_health = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgradeboxbutton) { shareOffsetU_box = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgradepoobutton) { shareOffsetU_Poo = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgrademagnetbutton) { shareOffsetU_magnet = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgradeshieldbutton) { shareOffsetU_shield = Mathf.Lerp(0, shakeAmount, counter); }
                if (upgradeheadstartbutton) { shareOffsetU_headstart = Mathf.Lerp(0, shakeAmount, counter); }
            }

            // The second phase repeats the same calculation with −shakeAmount, so the button moves
            // left by up to the same amount.
            if (bShake2)
            {
                float shakeTime = 0.2f * Time.deltaTime;
                float counter = Mathf.PingPong(Time.time, shakeTime) / shakeTime;

                if (healtbutton) { shareOffsethealt = Mathf.Lerp(0, -shakeAmount, counter); }
                if (poobutton) { shareOffsetpoo = Mathf.Lerp(0, -shakeAmount, counter); }
                if (headstartbutton) { shareOffsetheadstart = Mathf.Lerp(0, -shakeAmount, counter); }
                if (coinbutton) { shareOffsetcoin = Mathf.Lerp(0, -shakeAmount, counter); }
                if (shieldbutton) { shareOffsetshield = Mathf.Lerp(0, -shakeAmount, counter); }

                if (supermanbutton) { shareOffsetsuperman = Mathf.Lerp(0, -shakeAmount, counter); }
                if (shoebutton) { shareOffsetshoe = Mathf.Lerp(0, -shakeAmount, counter); }
                if (whiteshoebutton) { shareOffsetwhiteshoe = Mathf.Lerp(0, -shakeAmount, counter); }
                if (hatbutton) { shareOffsethat = Mathf.Lerp(0, -shakeAmount, counter); }
                if (cowboyhatbutton) { shareOffsetcowboyhat = Mathf.Lerp(0, -shakeAmount, counter); }
                if (sunglassesbutton) { shareOffsetsunglasses = Mathf.Lerp(0, -shakeAmount, counter); }

                if (upgradebonusbutton) { shareOffsetU_bouns = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgradehealthbutton) { shareOffsetU_health = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgradeboxbutton) { shareOffsetU_box = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgradepoobutton) { shareOffsetU_Poo = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgrademagnetbutton) { shareOffsetU_magnet = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgradeshieldbutton) { shareOffsetU_shield = Mathf.Lerp(0, -shakeAmount, counter); }
                if (upgradeheadstartbutton) { shareOffsetU_headstart = Mathf.Lerp(0, -shakeAmount, counter); }
            }

        }
    }
    /// <summary>
    /// Coroutine started on every refused purchase. It ends the rightward phase after 0.15 seconds,
    /// runs the leftward phase for another 0.15 seconds, and zeroes the flagged offsets after each
    /// phase, so the button comes to rest after about 0.3 seconds.
    /// </summary>
    IEnumerator ShakeWait()
    {
        // Counts scaled time, which is why Start sets timeScale to 1.
        yield return new WaitForSeconds(.15f);
        // Clearing bShake stops the rightward offsets; the zeroing below then puts the button back
        // at its rest position before the leftward phase begins.
        bShake = false;

        // Only offsets whose flag is set are reset, matching the offsets that OnGUI changed during
        // the shake.
        if (healtbutton) { shareOffsethealt = 0f; }
        if (poobutton) { shareOffsetpoo = 0f; }
        if (headstartbutton) { shareOffsetheadstart = 0f; }
        if (coinbutton) { shareOffsetcoin = 0f; }
        if (shieldbutton) { shareOffsetshield = 0f; }

        if (supermanbutton) { shareOffsetsuperman = 0f; }
        if (shoebutton) { shareOffsetshoe = 0f; }
        if (whiteshoebutton) { shareOffsetwhiteshoe = 0f; }
        if (hatbutton) { shareOffsethat = 0f; }
        if (cowboyhatbutton) { shareOffsetcowboyhat = 0f; }
        if (sunglassesbutton) { shareOffsetsunglasses = 0f; }

        if (upgradebonusbutton) { shareOffsetU_bouns = 0f; }
        if (upgradehealthbutton) { shareOffsetU_health = 0f; }
        if (upgradeboxbutton) { shareOffsetU_box = 0f; }
        if (upgradepoobutton) { shareOffsetU_Poo = 0f; }
        if (upgrademagnetbutton) { shareOffsetU_magnet = 0f; }
        if (upgradeshieldbutton) { shareOffsetU_shield = 0f; }
        if (upgradeheadstartbutton) { shareOffsetU_headstart = 0f; }

        // Starts the leftward phase, which OnGUI runs while bShake2 is true.
        bShake2 = true;
        // The second 0.15-second wait covers the leftward phase.
        yield return new WaitForSeconds(.15f);
        // Both flags are cleared so no shake phase is left running, then the flagged offsets are
        // zeroed again.
        bShake = false;
        bShake2 = false;

        // This second reset removes the last leftward offset, so the button ends exactly at sag
        // plus zero.
        if (healtbutton) { shareOffsethealt = 0f; }
        if (poobutton) { shareOffsetpoo = 0f; }
        if (headstartbutton) { shareOffsetheadstart = 0f; }
        if (coinbutton) { shareOffsetcoin = 0f; }
        if (shieldbutton) { shareOffsetshield = 0f; }

        if (supermanbutton) { shareOffsetsuperman = 0f; }
        if (shoebutton) { shareOffsetshoe = 0f; }
        if (whiteshoebutton) { shareOffsetwhiteshoe = 0f; }
        if (hatbutton) { shareOffsethat = 0f; }
        if (cowboyhatbutton) { shareOffsetcowboyhat = 0f; }
        if (sunglassesbutton) { shareOffsetsunglasses = 0f; }

        if (upgradebonusbutton) { shareOffsetU_bouns = 0f; }
        if (upgradehealthbutton) { shareOffsetU_health = 0f; }
        if (upgradeboxbutton) { shareOffsetU_box = 0f; }
        if (upgradepoobutton) { shareOffsetU_Poo = 0f; }
        if (upgrademagnetbutton) { shareOffsetU_magnet = 0f; }
        if (upgradeshieldbutton) { shareOffsetU_shield = 0f; }
        if (upgradeheadstartbutton) { shareOffsetU_headstart = 0f; }
    }
}
