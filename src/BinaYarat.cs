/*
 * Spawns building prefabs at one fixed point on a schedule measured in game-speed-scaled time.
 * Each frame a grows by elapsed time times the shared game speed, and when it passes the threshold
 * b, one building is created and b moves ahead by a random 15 to 35. The parity of
 * GameController.Instance.countforchange chooses which set of four prefabs is drawn from.
 */
using UnityEngine;

public class BinaYarat : MonoBehaviour {
    public GameObject obstaclePrefab;

    public GameObject obstaclePrefab2;
    public GameObject obstaclePrefab3;
    public GameObject obstaclePrefab4;
    public GameObject obstaclePrefab5;
    public GameObject obstaclePrefab6;
    public GameObject obstaclePrefab7;
    public GameObject obstaclePrefab8;
	public float a;
    public float b;

// Use this for initialization
void Start () {
	   // The first building appears once a passes a random 0 to 5, so a run starts with one almost
	   // at once.
	   b = UnityEngine.Random.Range(0f,5f);
       a= 0;
      
	  
 
	
}

	// Update is called once per frame
	void Update () {
     if(a>b)
            {
				CreateObstacle();
				// At most one building spawns per frame. For example, with a at 3.2 and b at 3,
				// one spawns and b becomes 18 to 38.
				b += UnityEngine.Random.Range(15f,35f);
             }

			

             a += Time.deltaTime *GameController.Instance.gameSpeed;
	}

void CreateObstacle()
    {


                Vector3 position = new Vector3(-100,13f,40);

				
				float rand = UnityEngine.Random.value;

					// An odd countforchange uses prefabs 3 to 6, and an even one, zero included,
					// uses 1, 2, 7 and 8. Each quarter of Random.value picks one prefab.
					if(GameController.Instance.countforchange%2 !=0)
					{

					// Create a new obstacle based on a range
                if (rand >= 0 && rand <= 0.25f)
                {
                    Instantiate(obstaclePrefab3, position, Quaternion.identity);


                }

                else if (rand > 0.25f && rand <= 0.5f)
                {
                    Instantiate(obstaclePrefab4, position, Quaternion.identity);
                }

                else if (rand > 0.5f && rand <= 0.75f)
                {
                    Instantiate(obstaclePrefab5, position, Quaternion.identity);
                }
                else if (rand > 0.75f && rand <= 1f)
                {
                    Instantiate(obstaclePrefab6, position, Quaternion.identity);
                }

							
					

					}
					else
					{

					 // Create a new obstacle based on a range
                if (rand >= 0 && rand <= 0.25f)
                {
                    Instantiate(obstaclePrefab, position, Quaternion.identity);

                }

                else if (rand > 0.25f && rand <= 0.5f)
                {
                    Instantiate(obstaclePrefab2, position, Quaternion.identity);
                }

                else if (rand > 0.5f && rand <= 0.75f)
                {
                    Instantiate(obstaclePrefab7, position, Quaternion.identity);
                }
                else if (rand > 0.75f && rand <= 1f)
                {
                    Instantiate(obstaclePrefab8, position, Quaternion.identity);
                }

					}
					 
					
				


	}
}
