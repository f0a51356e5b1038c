/*
 * Spawns the prefab at (-50, 32, 38.5) on the shared spawner schedule, where a grows by time
 * scaled by game speed. The first spawn waits until a passes 350 to 360, and later ones follow
 * every 40 to 60.
 */
using UnityEngine;

public class SaldiranAgacUretme : MonoBehaviour {
    public GameObject obstaclePrefab;

    public float a;
    public float b;

// Use this for initialization
void Start () {
	   b = UnityEngine.Random.Range(350f,360f);
       a= 0;
      
	  
 
	
}

	// Update is called once per frame
	void Update () {
        if(a>b)
        {
			CreateObstacle();

            b += UnityEngine.Random.Range(40f,60f);
         
        }

        a += Time.deltaTime * GameController.Instance.gameSpeed;
    }
	
	void CreateObstacle()
    {
        
       
        Vector3 position = new Vector3(-50,32,38.5f);

               Instantiate(obstaclePrefab, position, Quaternion.identity);
                
            
        
       
    }
}
