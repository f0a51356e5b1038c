/*
 * Spawns a cloud at x -100 and a random height of 30 to 60 each time a, which is time scaled by
 * game speed, passes b. After each spawn b moves ahead 15 to 35, and because b starts at 0 the
 * first cloud comes almost at once.
 */
using UnityEngine;

public class BulutYarat : MonoBehaviour {
    public GameObject obstaclePrefab;
    
	
	public float a;
    public float b;
   
void Start () {
	  
	   b =0;
       a= 0;
      
	  
 
	
}

	// Update is called once per frame
	void Update () {
        if(a>b)
        {
			CreateObstacle();
            b += UnityEngine.Random.Range(15f,35f);
                                        
           }
        a += Time.deltaTime * GameController.Instance.gameSpeed;
	}
	
	
	void CreateObstacle()
    {
        
       
        Vector3 position = new Vector3(-100,UnityEngine.Random.Range(30f,60f),20);

               Instantiate(obstaclePrefab, position, obstaclePrefab.transform.rotation);
                
           
        
       
    }
}
