using UnityEngine;

public class ForGameMusic : MonoBehaviour {
	private AudioSource[] sounds;
	public AudioSource AmazingPlan;
	
	public AudioSource FigLeafRag;
	
	public AudioSource PluckyDaisy;
	
	public AudioSource RoyalBanana;
	
	public  AudioClip Amazing ;
	public  AudioClip FigLea ;
	public  AudioClip PluckyD ;
	public  AudioClip RoyalBa ;
	
	
	
	////////////////////////////////// o iletidirici
	private bool amazingplan;
	private bool figleafrag;
	private bool pluckydaisy;
	private bool royalbanana;
	////////////////////////////
	
	private float music_number;
	
	void Awake()
	{
		
		
		
	}
	// Use this for initialization
	void Start () {
	 
	  	// When music is off, 1111 matches none of the track numbers, so no track is started.
	  	if(PlayerPrefs.GetString("MUSIC_CHECK") !="KAPALI")
	  {
	  	music_number=GameController.Instance.music_number;
	   }
	   else
	  {
	  	music_number=1111;
	  }
	   
	   
		
	}
	
	// Update is called once per frame
	void Update () {
		
			  	if(PlayerPrefs.GetString("MUSIC_CHECK") !="KAPALI")
	  {
	  	music_number=GameController.Instance.music_number;
	   }
	   else
	  {
	  	music_number=1111;
	  }
	  
	   
		
    	// Tracks are chosen only while music is on; with "KAPALI" the 1111 sentinel matches no
    	// case below, so nothing starts.
    	if(PlayerPrefs.GetString("MUSIC_CHECK") !="KAPALI")
    	{
		// A track qualifies when it was the one playing (music_number 1.2 to 4.2; at start 0 counts
		// as RoyalBanana's) and it has ended: its time is back to 0 and the other three are silent.
		if(music_number==1.2f && AmazingPlan.time==0 && FigLeafRag.isPlaying == false && PluckyDaisy.isPlaying ==false && RoyalBanana.isPlaying == false)
		{
		amazingplan=true;
		}
		
		if(music_number==2.2f && FigLeafRag.time==0 && AmazingPlan.isPlaying == false && PluckyDaisy.isPlaying ==false && RoyalBanana.isPlaying == false)
		{
		figleafrag=true;
		}
	    
	    if(music_number==3.2f && PluckyDaisy.time==0 && FigLeafRag.isPlaying == false && AmazingPlan.isPlaying ==false && RoyalBanana.isPlaying == false)
		{
		pluckydaisy=true;
		}
	    
	    if((music_number==4.2f || music_number==0) && RoyalBanana.time==0 && FigLeafRag.isPlaying == false && PluckyDaisy.isPlaying ==false && AmazingPlan.isPlaying == false)
		{
		royalbanana=true;
		}
    	}
	    
	    
	    
	    
	    
	   // Each flag maps the finished track to the next number: AmazingPlan → 2, FigLeafRag → 3,
	   // PluckyDaisy → 4, RoyalBanana → 1, so the playlist starts with AmazingPlan and goes
	   // round. Only one flag can be set in a frame.
	   if(amazingplan)
	    {
	    music_number=2;
	    GameController.Instance.music_number=music_number;
		amazingplan=false;
	    }
	    
	   if(figleafrag)
	    {
	    music_number=3;
	  	GameController.Instance.music_number=music_number;
		figleafrag=false;
	    }
	    
	    if(pluckydaisy)
	    {
	    music_number=4;
	   	GameController.Instance.music_number=music_number;
		pluckydaisy=false;
	    }
	    if(royalbanana)
	    {
	    music_number=1;
	   	GameController.Instance.music_number=music_number;
		royalbanana=false;
	    }
	    /////////////////
	   if(music_number==1)
		{
		AmazingPlan.Play ();
		FigLeafRag.Stop();
		PluckyDaisy.Stop();
		RoyalBanana.Stop();
		music_number=1.2f;
		GameController.Instance.music_number=music_number;
		}
		
		else if(music_number==2)
		{
		FigLeafRag.Play ();
		PluckyDaisy.Stop();
		RoyalBanana.Stop();
		AmazingPlan.Stop();
		music_number=2.2f;
		GameController.Instance.music_number=music_number;
		}
		
		else if(music_number==3)
		{
		PluckyDaisy.Play ();
		RoyalBanana.Stop();
		AmazingPlan.Stop();
		FigLeafRag.Stop();
		music_number=3.2f;
		GameController.Instance.music_number=music_number;
		}
		
		else if(music_number==4)
		{
		RoyalBanana.Play ();
		AmazingPlan.Stop();
		FigLeafRag.Stop();
		PluckyDaisy.Stop();
		music_number=4.2f;
		GameController.Instance.music_number=music_number;
		}
		
		
		
	}
	
}
