/*
 * Drives a walking figure that scrolls with the world, reacts when Bok and Ishal clones hit it,
 * turns around at buildings and, late in a run, throws a TasPrefab. Start picks a random facing
 * and puts each one-shot clip on its own animation layer. Update keeps walk playing, moves the
 * figure by an amount set by its facing and by which clip is playing, and spawns the stone.
 * OnTriggerEnter sets the reaction, makes the GameController score and text calls and sets the
 * throw flag, which OnTriggerExit clears.
 */
using UnityEngine;
public class HumanScript : MonoBehaviour {
	
	
	/// <summary>
	/// Set by a TasTrigger entry that wins the distance-based roll and cleared on leaving
	/// TasTrigger. While it is set, Update counts frames in check.
	/// </summary>
	private bool tas_firlat;
	/// <summary>
	/// When false, the rotation stays 0 and the walk drifts toward +x. When true, the figure is
	/// turned 180 degrees and drifts toward -x. Each building clone flips it.
	/// </summary>
	private bool ters ;
	
	public Transform TasPrefab;
	
	/// <summary>
	/// Never reset, so the stone spawns only on the one frame this reaches 1.
	/// </summary>
	private int check;
	
	private float degerli ;
	
	public Transform AnimatedEleman;
	
	private Animation animation;
	
	public AudioClip BokSesi;
	
	public AudioClip IshalSesi;
	
	/// <summary>
	/// Becomes 1 after the first Ishal hit, so later Ishal clones give no reaction, sound or score.
	/// </summary>
	int ishalcounter;
	
	public string tepkistring;
	
	public string ishaltepkistring;
	
	// Use this for initialization
	void Start () {
		
	
	if(Random.value >=0.5)
	{
		ters=false;
	}
	else
	{
		ters=true;
	}
	
	animation=AnimatedEleman.GetComponent<Animation>();
	
	// Walk loops by default. Each reaction and the attack play once on a higher layer, so they
	// override walk while running and walk shows again when they end.
	animation.wrapMode=WrapMode.Loop;
	
	animation["tepki"].wrapMode=WrapMode.Once;
	
	animation["tepki"].layer=1;
	
	animation["tepki2"].wrapMode=WrapMode.Once;
	
	animation["tepki2"].layer=2;
	
	animation["tepki3"].wrapMode=WrapMode.Once;
	
	animation["tepki3"].layer=3;
	
	// The faster playback of tepki3 and attack shortens the time their drift or pose lasts.
	animation["tepki3"].speed=1.5f;
	
	animation["attack"].wrapMode=WrapMode.Once;
	
	animation["attack"].layer=4;
	
	animation["attack"].speed=1.7f;
	
	animation["tepki4"].wrapMode=WrapMode.Once;
	
	animation["tepki4"].layer=5;
	
	animation["walk"].speed=1.25f;
	
	// Stops anything the component started on its own, so the walk begins in Update.
	animation.Stop();

	}
	
	// Update is called once per frame
	void Update () {

		// Called every frame. Play only stops clips on walk's own layer, so the higher-layer
		// reactions keep running.
		animation.Play("walk");
		
		if(ters==false)
		{

			transform.rotation =Quaternion.Euler(0,0,0);
			// The drift is added per frame and scaled by Time.timeScale, not by deltaTime. At 60
			// fps and game speed 1, the scroll is about 0.167 left per frame. Walking then nets
			// about -0.017 and tepki3 about +0.333, while the other clips hold the figure still
			// against the ground.
			if(animation.IsPlaying("tepki3"))
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed + new Vector3(0.5f,0,0)*Time.timeScale , Space.World);
			
			else if(animation.IsPlaying("tepki2"))
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed , Space.World);
			
			else if(animation.IsPlaying("tepki"))
			transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed , Space.World);
			else if(animation.IsPlaying("attack"))
			{
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed , Space.World);
				
			}
			else if(animation.IsPlaying("tepki4"))
			{
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed , Space.World);
				
			}
			else
			transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed + new Vector3(0.15f,0,0)*Time.timeScale , Space.World); 
		}
		
		else
		{
			transform.rotation =Quaternion.Euler(0,180,0);
			// This mirrors the branch above: the drifts point to -x and add to the leftward
			// scroll.
			if(animation.IsPlaying("tepki3"))
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed - new Vector3(0.5f,0,0)*Time.timeScale , Space.World);
			
			else if(animation.IsPlaying("tepki2"))
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed  , Space.World);
				
				else if(animation.IsPlaying("tepki"))
			transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed  , Space.World);
			else if(animation.IsPlaying("attack"))
			{
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed  , Space.World);
				
			}
			else if(animation.IsPlaying("tepki4"))
			{
				transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed , Space.World);
				
			}
			else
			transform.Translate(Vector3.left * Time.deltaTime *10 *GameController.Instance.gameSpeed - new Vector3(0.15f,0,0)*Time.timeScale , Space.World); 
				
		}
		
		
		
		if(tas_firlat==true)
		{
		// Spawns the stone 2 units left of and 3 below the figure, only on the first counted
		// frame.
		check++;
		if(check==1)
		{
			Vector3 position = transform.position - new Vector3(2,3,0);
			
				Instantiate(TasPrefab,position,Quaternion.identity);
		}
			
		}
		
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		
		if(other.name== "Bok(Clone)")
		{
			if(PlayerPrefs.GetString ("SOUND_CHECK")=="ACIK")
       			 {
       			 audio.PlayOneShot(BokSesi);
       			 }
       			 
       			 
       			 // This local roll, kept separate from the field, picks tepki, tepki2 or tepki3 in
       			 // thirds below, while ranrand picks the text.
       			 float degerli= Random.value;
       			 // rastgele deger olusmasi icin
       			 
       			 
       			 float ranrand= Random.value; 
       			 
       			 
       			 
// Bands of 0.1 choose the text, except that 0.4 to 0.8 gives an empty string. The first matching
// band wins, so 0.1 exactly shows +500 points and 0.85 shows Good One!.
if(ranrand >= 0 && ranrand <= 0.1f )
 {
            tepkistring="+500 points";
            }

            else if (ranrand >= 0.1f && ranrand <= 0.2f)
            {
               tepkistring="Nice Shot!";
            }

            else if (ranrand >= 0.2f && ranrand <= 0.3f)
            {
             tepkistring="Woow!";
            }
            else if (ranrand >= 0.3f && ranrand <= 0.4f)
            {
              tepkistring="Great!";
            }
			else if (ranrand >= 0.4f && ranrand <= 0.8f)
            {
              tepkistring="";
            }
			else if (ranrand >= 0.8f && ranrand <= 0.9f)
            {
              tepkistring="Good One!";
            }
			else if (ranrand >= 0.9f && ranrand <= 1f)
            {
              tepkistring=";)";
            }
			
            
			
       			 //randomization
			if(degerli >= 0 && degerli <= 0.33f )
			{
				animation.CrossFade("tepki");
				GameController.Instance.FadeOut(tepkistring, 0.005f);
				
			}
			else if(degerli >= 0.33f && degerli <= 0.66f )
			{
				animation.CrossFade("tepki2");
				GameController.Instance.FadeOut(tepkistring, 0.005f);
			}
			else if(degerli >= 0.66f && degerli <= 1f )
			{
				animation.CrossFade("tepki3");
				GameController.Instance.FadeOut(tepkistring, 0.005f);
				}
				
				// Counted once per Bok hit, whichever reaction clip was chosen.
				GameController.Instance.increaseShooted();
				
		}
		
		
		if(other.name== "Ishal(Clone)" && ishalcounter==0)
		{
			animation.CrossFade("tepki3");
			if(PlayerPrefs.GetString ("SOUND_CHECK")=="ACIK")
       			 {
       			 audio.PlayOneShot(IshalSesi);
       			 }
			GameController.Instance.increaseIshalShoot();
			ishalcounter=1;
			
			float rastgele= Random.value;
			
			// Each fifth of rastgele picks a text, and two of the fifths give an empty string.
			if(rastgele >= 0 && rastgele <= 0.2f )
 {
            ishaltepkistring="+100 points";
            }

            else if (rastgele >= 0.2f && rastgele <= 0.4f)
            {
               ishaltepkistring="Easy one!";
            }

            else if (rastgele >= 0.4f && rastgele <= 0.6f)
            {
             ishaltepkistring="";
            }
            else if (rastgele >= 0.6f && rastgele <= 0.8f)
            {
              ishaltepkistring="Good!";
            }
			else if (rastgele >= 0.8f && rastgele <= 1f)
            {
              ishaltepkistring="";
            }
			
			GameController.Instance.FadeOut(ishaltepkistring, 0.005f);
		}
		
		// Every building clone flips the facing, so the figure turns back at each building it
		// meets.
		if(other.name== "Building(Clone)" || other.name== "Building2(Clone)" || other.name== "Building3(Clone)" || other.name== "Building4(Clone)" || other.name== "Building5(Clone)" || other.name== "Building6(Clone)" || other.name== "Building7(Clone)" || other.name== "Building8(Clone)")
		{
			ters=!ters;
			
		}
		if(other.name == "Ikincikus"){

			GameController.Instance.PlayerDied();
						
		}
		
		// Only turned figures (ters true) can throw. Above 3000 and below 5000 metre the roll must
		// be at least 0.5, from 5000 to 7500 at least 0.25, and above 7500 at least 0.05. At
		// exactly 3000, 5000 or 7500 none of the branches matches.
		if(other.name =="TasTrigger" && GameController.Instance.metre>1)
		{
			
			if(Random.value >=0.5f && ters==true && GameController.Instance.metre > 3000 && GameController.Instance.metre < 5000 )
			{
				animation.CrossFade("attack");
				tas_firlat = true;
			
			}
			else if(Random.value >=0.25f && ters==true && GameController.Instance.metre > 5000 && GameController.Instance.metre < 7500)
			{
				animation.CrossFade("attack");
				
				tas_firlat = true;
			}
			else if(Random.value >=0.05f && ters==true && GameController.Instance.metre > 7500)
			{
				animation.CrossFade("attack");
				
				tas_firlat =true;
			}
			
			
		}
		
		
	}
	
	void OnTriggerExit(Collider other)
	{
		// Clears the throw flag but not check, so a later entry cannot spawn a second stone.
		if(other.name =="TasTrigger")
		{
			
			tas_firlat=false;
		}
	}
}
