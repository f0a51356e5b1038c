/*
 * Moves a surprise box leftward at a speed scaled by the game speed. When an object named
 * Ikincikus touches it, the box is destroyed, may play a sound and applies one of ten random
 * outcomes to GameController or PlayerPrefs. Touching a building, food or coin multiplier sets a
 * flag, which the next Update turns into a one-time position shift.
 */
using UnityEngine;

public class SurpriseBoxScript : MonoBehaviour {
	

	public GameObject obstaclePrefab; 
	
	bool controltobuild=false;
	bool controltofood=false;
	bool controltocoin=false;
	public AudioClip suprizkutu;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// Vector3.left in world space moves the box towards negative x at 10 units per second
		// times gameSpeed.
		transform.Translate(Vector3.left * Time.deltaTime * 10f*GameController.Instance.gameSpeed , Space.World);
		
		
		
		// Each of the three flags is cleared after one shift, so each overlap moves the box once.
		if(controltobuild)
		{
			Vector3 position = gameObject.transform.position;
			position.y=50;
			
			
			gameObject.transform.position=position;
			
			controltobuild=false;
		}
		
		
		if(controltofood)
		{
			Vector3 position = gameObject.transform.position;
			
			position.x+=50;
			
			gameObject.transform.position=position;
			
			controltofood=false;
		}
		
		
		
		if(controltocoin)
		{
			Vector3 position = gameObject.transform.position;
			
			position.x+=55;
			
			gameObject.transform.position=position;
			
			controltocoin=false;
		}
	}
	
	
	void OnTriggerEnter (Collider other) {
		
		if(other.name=="Ikincikus")
		{	
			// Destroy takes effect at the end of the frame, so the rest of this block still runs.
			GameObject.Destroy(gameObject);
		
		
		
		
		if(PlayerPrefs.GetString("SOUND_CHECK")=="ACIK")
		{
			// Played from its own object, as the box and its audio source are gone at the frame's end.
			AudioSource.PlayClipAtPoint(suprizkutu, transform.position);
		}
		
		
		// Random.value lies in 0 to 1 inclusive. The branches split it into ten disjoint tenths,
		// with 0 and 1 both included, so exactly one outcome runs per pickup.
		float randomchange=Random.value;
		if(randomchange<=0.1f)
		{
			
			// This branch never takes speed to 2.5 or below: from 5 it drops to 3.5, while at 4 or
			// below it only shows "Nothing...".
			if(GameController.Instance.baseGameSpeed>4) {
			GameController.Instance.baseGameSpeed = GameController.Instance.baseGameSpeed - 1.5f;
			GameController.Instance.FadeOut("Good Luck! Speed downed",0.006f);
			} else 
			{
				GameController.Instance.FadeOut("Nothing...",0.006f);
			}
			
			
		}
		 if(randomchange>0.1f && randomchange<=0.2f)
		{	GameController.Instance.CAN_ARTTIR=true;
			GameController.Instance.FadeOut("Quick health++",0.006f);
			
			
		}
		else if( randomchange>0.2f && randomchange<=0.3f)
		{
			// Power-up outcomes only write PlayerPrefs, a slot code in PU_equiped plus a flag, and
			// show no message.
			PlayerPrefs.SetInt("PU_equiped",1);
			PlayerPrefs.SetInt("PU_health",1);
			
			
		}
		else if( randomchange>0.3f && randomchange<=0.4f)
		{
			PlayerPrefs.SetInt("PU_equiped",2);
			PlayerPrefs.SetInt("PU_boost",1);
			
		}
			 if( randomchange>0.4f && randomchange<=0.5f)
		{
				// Raising speed is limited the same way: 8 becomes 9.5, while 8.5 or more shows
				// "Nothing...".
				if(GameController.Instance.baseGameSpeed<8.5f) {
			GameController.Instance.baseGameSpeed	= GameController.Instance.baseGameSpeed + 1.5f;
					GameController.Instance.FadeOut("Bad Luck! Speed upped",0.006f);
					}else
					{
						GameController.Instance.FadeOut("Nothing...",0.006f);
					}
		
	}
		 else if (randomchange>0.5f && randomchange<=0.6f)
		{
			PlayerPrefs.SetInt("PU_equiped",4);
			PlayerPrefs.SetInt("PU_coinmagnet",1);
			
		}
		
		 else if(randomchange>0.6f && randomchange<=0.7f)
		{
			PlayerPrefs.SetInt("PU_equiped",5);
			PlayerPrefs.SetInt("PU_shield",1);
			
		}
		
		
		 else if(randomchange>0.7f && randomchange<=0.8f)
		{
			GameController.Instance.FadeOut("Not this time !",0.006f);
			
			
		}
			 else if(randomchange>0.8f && randomchange<=0.9f)
		{
			GameController.Instance.Total_Coin_For_The_Game=GameController.Instance.Total_Coin_For_The_Game+50;
			
			GameController.Instance.FadeOut("+50 coin",0.006f);
			
			
		}
			 else if(randomchange>0.9f && randomchange<=1f)
		{
			GameController.Instance.Total_Coin_For_The_Game=GameController.Instance.Total_Coin_For_The_Game+100;
			
			GameController.Instance.FadeOut("+100 coin",0.006f);
						
		}	
			
		
		
		
		
		
			
		}
		if(other.name=="Building(Clone)"||other.name=="Building2(Clone)"||other.name=="Building3(Clone)"||other.name=="Building4(Clone)"||other.name=="Building5(Clone)"||other.name=="Building6(Clone)"||other.name=="Building7(Clone)"||other.name=="Building8(Clone)")
		{
			
			
			// Position shifts are requested only while the box is right of x = -175.
			if(gameObject.transform.position.x>-175)
			{
				
				
			controltobuild=true;
			}
			
			
			
		}
		
		
		
		
		
		if(other.name=="Food1(Clone)")
		{
			if(gameObject.transform.position.x>-175)
			{
			controltofood=true;
			}
			
		}
		
		
		
		
		if(other.name=="CoinMulti(Clone)")
		{
			if(gameObject.transform.position.x>-175)
			{
			controltocoin=true;
			}
		}
		
	
	}
	
	
	
	
	void CreateObstacle() {
		
		

		Vector3 position = new Vector3 (0, 35, 25);
		Instantiate (obstaclePrefab, position, Quaternion.identity);
		
	}

}
