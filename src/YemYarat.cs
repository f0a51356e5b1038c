/*
 * Spawns one of five food prefabs at x = -80, at a random height between 5 and 35, on a timer that
 * advances with game speed. The first spawn comes after 0 to 5 units, then one every 10 to 15.
 */
using UnityEngine;

public class YemYarat : MonoBehaviour {


	public GameObject FoodPrefab0; 
	public GameObject FoodPrefab1; 
	public GameObject FoodPrefab2; 
	public GameObject FoodPrefab3; 
	public GameObject FoodPrefab4; 
	
	public float obstacleTriggerTime;
	public float timeToTriggerobstacle;
	
	int foodselection;
	
	// Use this for initialization
	void Start () {
		timeToTriggerobstacle = Random.Range(0f, 5f);
		obstacleTriggerTime = 0f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(obstacleTriggerTime > timeToTriggerobstacle) {	
			CreateObstacle();
			// Adding to the old threshold keeps the spacing even when a frame overshoots it.
			timeToTriggerobstacle = timeToTriggerobstacle + Random.Range(10f,15f);
			}
		
		
		obstacleTriggerTime = obstacleTriggerTime + Time.deltaTime*GameController.Instance.gameSpeed;
	
		
	}
	
	void CreateObstacle() {
		
		var position = new Vector3 (-80, Random.Range(5f,35f), 25) ;
		
		float randomchange=Random.value ;
		
		// Although the first test is a separate if, the ranges do not overlap, so each roll spawns
		// exactly one prefab; 0 and 1 are both covered.
		if(randomchange>=0 && randomchange<=0.2f)
		{
			
		Instantiate (FoodPrefab0, position, Quaternion.identity);
		}
		
		 // Each prefab covers a fifth of the roll.
		 if(randomchange>0.2f && randomchange<=0.4f)
		{
		Instantiate (FoodPrefab1, position, Quaternion.identity);
		}
		else if( randomchange>0.4f && randomchange<=0.6f)
		{	
		Instantiate (FoodPrefab2, position, Quaternion.identity);
		}
		else if( randomchange>0.6f && randomchange<=0.8f)
		{
		Instantiate (FoodPrefab3, position, Quaternion.identity);
		}
		else if( randomchange>0.8f && randomchange<=1f)
		{
		Instantiate (FoodPrefab4, position, Quaternion.identity);
		}
		
	}
	
	
	void DestroyObstacle() {
		
		Destroy(FoodPrefab1);
	}
}
