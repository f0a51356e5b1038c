/*
 * Spawns surprise-box prefabs on a timer that runs at game speed. Each time the timer passes its
 * threshold, a coin flip decides whether to spawn. The threshold then moves forward by an interval
 * chosen by the KUTUORANI preference.
 */
using UnityEngine;

public class SurpriseBoxYarat : MonoBehaviour {

public GameObject obstaclePrefab; 
	
	
	public float obstacleTriggerTime;
	public float timeToTriggerobstacle;
	
	// Use this for initialization
	void Start () {
		timeToTriggerobstacle = Random.Range(15f, 20f);
		obstacleTriggerTime = 0f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// The threshold grows from its own previous value, not from the timer, so spare time from
		// a late frame carries over.
		if(obstacleTriggerTime > timeToTriggerobstacle) {
		if(Random.value>=0.5f) {	
			CreateObstacle();
			
			
			}
			// Values 1 to 5 shorten the interval step by step, from about 280 down to about 140; 0
			// and any other value use 300 to 305.
			if(PlayerPrefs.GetInt("KUTUORANI")==0)
			{
			
			timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(300f,305f);	
			}
			else if(PlayerPrefs.GetInt("KUTUORANI")==1)
			{
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(280,285f);	
				
			}
		
			else if(PlayerPrefs.GetInt("KUTUORANI")==2)
			{
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(260,265f);	
				
			}
			else if(PlayerPrefs.GetInt("KUTUORANI")==3)
			{
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(220,240f);	
				
			}
			else if(PlayerPrefs.GetInt("KUTUORANI")==4)
			{
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(175,180f);	
				
			}
			else if(PlayerPrefs.GetInt("KUTUORANI")==5)
			{
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(140,150f);	
				
			}
			else 
				timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(300f,305f);	
					
		}
				
		
		obstacleTriggerTime = obstacleTriggerTime + Time.deltaTime * GameController.Instance.gameSpeed;
	}
	
	void CreateObstacle() {
		
		var position = new Vector3 (-100, Random.Range(30f,53f), 25) ;
		
		Instantiate (obstaclePrefab, position, obstaclePrefab.transform.rotation);
		
	}
}
