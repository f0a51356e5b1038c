/*
 * Spawns the zeppelin prefab on a game-speed timer, first within 0 to 20 units and then every 140
 * to 200. Each one appears at x = -100, at a random height of 32 to 55 and at depth 41.
 */
using UnityEngine;

public class ZeplinYarat : MonoBehaviour {

	public GameObject obstaclePrefab; 
	
	
	public float obstacleTriggerTime;
	public float timeToTriggerobstacle;
	
	// Use this for initialization
	void Start () {
		timeToTriggerobstacle = Random.Range(0f, 20f);
		obstacleTriggerTime = 0f;
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(obstacleTriggerTime > timeToTriggerobstacle) {
			CreateObstacle();
			timeToTriggerobstacle = timeToTriggerobstacle+ Random.Range(140f,200f);
					
		}
		
		obstacleTriggerTime = obstacleTriggerTime + Time.deltaTime * GameController.Instance.gameSpeed;
	}
	
	void CreateObstacle() {
		
		var position = new Vector3 (-100, Random.Range(32f,55f), 41) ;
		
		Instantiate (obstaclePrefab, position, Quaternion.identity);
		
	}
}
