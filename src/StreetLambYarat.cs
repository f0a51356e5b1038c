/*
 * Spawns the prefab at (-50, 9.3, 30) each time a, which is time scaled by game speed, passes b. b
 * starts at a random 0 to 5, then moves ahead 20 to 25 per spawn.
 */
using UnityEngine;

public class StreetLambYarat : MonoBehaviour {
    public GameObject obstaclePrefab;
	
	
	public float a;
    public float b;
   
void Start () {
	   b = UnityEngine.Random.Range(0f,5f);
       a= 0;
	
}

	// Update is called once per frame
	void Update () {
		
        if(a>b)
        {
			CreateObstacle();
			 b += UnityEngine.Random.Range(20f,25f);
            
        }

        a += Time.deltaTime * GameController.Instance.gameSpeed;
    }

    void CreateObstacle()
    {
			Vector3 position = new Vector3(-50,9.3f,30);
                
             
                    Instantiate(obstaclePrefab, position, Quaternion.identity);
    }
}
