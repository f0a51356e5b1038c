using UnityEngine;

#if UNITY_5_0
using UnityEngine.EventSystems;
#endif

public class MyV4VC : MonoBehaviour
{
    public GUIStyle FreeCoinButton;
    public bool window = false;
    public bool window2 = false;
    public int CoinsToGive;
    public Rect windowRect;
    public GUIStyle windowstyle;
    public GUIStyle windowfontstyle;
    public GUIStyle buttonstyle;
    public GUIStyle activeLight;
    string interaction;
    public bool guiplaybutton = true;
    MainMenuScript mms;
    
    void Awake()
    {
        Initialize();
        mms = GameObject.Find ("Main Camera").GetComponent<MainMenuScript>();

    }


    public void Initialize()
    {
        AdColony.OnVideoFinished = OnVideoFinished;
        AdColony.OnV4VCResult = OnV4VCResult;

        AdColony.Configure( "version:1.6,store:google", "YOUR_ADCOLONY_APP_ID", "YOUR_ADCOLONY_ZONE_ID" );
    }


    private void Update()
    {

    }

    void OnGUI()
    {
        
        float s = Screen.height;

        if (!mms.ControllerOpen && (GUI.Button (new Rect (Screen.width - ((s / 20) + (s / 4.7f)), Screen.height - ((s / 5) + (s / 4)), s / 5.6f, s / 6.5f),
                 string.Empty, FreeCoinButton))) 
        {
          
            window = true;
            GameObject.Find ("Main Camera").GetComponent<MainMenuScript> ().playButtonActive = false;

           
        }



        if (window==true) 
        {
          
            windowRect = GUI.Window (0, new Rect (Screen.width / 2 - Screen.width / 4, Screen.height / 2 - Screen.height / 4, Screen.width / 2, Screen.height / 2), DoMyWindow, string.Empty, windowstyle);
        }


        if (window2==true) 
        {

            windowRect = GUI.Window (0, new Rect (Screen.width / 2 - Screen.width / 4, Screen.height / 2 - Screen.height / 4, Screen.width / 2, Screen.height / 2), DoMyWindow2, string.Empty, windowstyle);
        }
    }


	void ShowAd()
	{
		AdColony.OnVideoStarted = OnVideoStarted;
		AdColony.OnVideoFinished = OnVideoFinished;
		AdColony.OnV4VCResult = OnV4VCResult;
		AdColony.OnAdAvailabilityChange = OnAdAvailabilityChange;
		AdColony.ShowVideoAd();
	}

	void OnVideoStarted()
	{
		Debug.Log("Ad playing.");
	}

	void OnVideoFinished(bool ad_shown)
	{
		Debug.Log("Ad finished.");
	}
	
	void OnAdAvailabilityChange(bool available, string zone_id)
	{
		Debug.Log("Ad changed.");
	}

    // Plays a V4VC ad for the given zone
    public void PlayV4VCAd( string zoneID, bool prePopup, bool postPopup )
    {
        if( AdColony.IsV4VCAvailable( zoneID ) )
        {
            Debug.Log("Play AdColony V4VC Ad");
            
            if( prePopup )
            {
                AdColony.OfferV4VC( postPopup, zoneID );
            }
            else
            {
                AdColony.ShowV4VC( postPopup, zoneID );
            }
        }
        else
        {
            Debug.Log("V4VC Ad Not Available");
            interaction="Sorry ! There is no available video right now !";
            window = false;
            window2 = true;
        }
    }

    // Call back for our V4VC event.
    void OnV4VCResult( bool success, string name, int amount )
    {
        if( success ) 
        {
            Debug.Log("V4VC SUCCESS: name = " + name + ", amount = " + amount);
            
            interaction = "Thanks for watching the sponsored video. You earned " +amount+ " coins." ;
            PlayerPrefs.SetInt("Player Total Coin", PlayerPrefs.GetInt("Player Total Coin")+amount);
            window=false; 
            CoinsToGive=amount;
            window2=true;
            GameObject.Find ("Main Camera").GetComponent<MainMenuScript>().playButtonActive = false;
        } else
        {
            Debug.LogWarning("V4VC FAILED!");
            window=false;
            guiplaybutton=true;
            GameObject.Find ("Main Camera").GetComponent<MainMenuScript>().playButtonActive = true;
        }
    }


    void DoMyWindow(int windowID) 
    {
        int pointAmm = AdColony.GetV4VCAmount();
        string pointString;

        if(pointAmm == 0)
        {
            pointString = "";
        }
        else
        {
            pointString = ""+pointAmm;
        }
        
        GUI.Label (new Rect (windowRect.width / 7.5f, -20f, windowRect.width / 1.4f, windowRect.height),
                    "Watch a video to earn " + pointString + " coins", windowfontstyle);
        guiplaybutton = false;


        GUI.Box (new Rect (windowRect.width / 7f, windowRect.height-((Screen.height / 10)+(Screen.height / 10)), Screen.width / 10, Screen.height / 10),
                  "Yes", buttonstyle);

        if ((GUI.Button (new Rect (windowRect.width / 7f, windowRect.height-((Screen.height / 10)+(Screen.height / 10)), Screen.width / 10, Screen.height / 10),
                 string.Empty, activeLight))) 
        {
            PlayV4VCAd ("YOUR_ADCOLONY_ZONE_ID", false, false);
     
        }



        GUI.Box (new Rect (windowRect.width-(Screen.width / 7)-(windowRect.width / 10), windowRect.height-((Screen.height / 10)+(Screen.height / 10)), 
                    Screen.width / 10, Screen.height / 10), "No", buttonstyle);
        
        if ((GUI.Button (new Rect (windowRect.width-(Screen.width / 7)-(windowRect.width / 10), windowRect.height-((Screen.height / 10)+(Screen.height / 10)), 
                    Screen.width / 10, Screen.height / 10), string.Empty, activeLight))) 
        {
            window=false; 
            guiplaybutton=true;
            GameObject.Find ("Main Camera").GetComponent<MainMenuScript>().playButtonActive = true;
        }





    }
    void DoMyWindow2(int windowID) 
    {
        
        GUI.Label (new Rect (windowRect.width / 7.5f, -20f, windowRect.width / 1.4f, windowRect.height),
                   interaction, windowfontstyle);
        guiplaybutton = false;
        
        
        GUI.Box (new Rect ((windowRect.width - Screen.width / 20) - (windowRect.width / 2), windowRect.height
                    -((Screen.height / 10)+(Screen.height / 10)), Screen.width / 10, Screen.height / 10), "Ok", buttonstyle);
        
        if ((GUI.Button (new Rect ((windowRect.width - Screen.width / 20) - (windowRect.width / 2), windowRect.height
                    -((Screen.height / 10)+(Screen.height / 10)), Screen.width / 10, Screen.height / 10), string.Empty, activeLight))) 
        {
            window2=false; 
            guiplaybutton=true;
            GameObject.Find ("Main Camera").GetComponent<MainMenuScript>().playButtonActive = true;
        }   
    }
}
