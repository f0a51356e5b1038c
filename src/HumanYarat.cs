using UnityEngine;

public class HumanYarat : MonoBehaviour {
    public GameObject obstaclePrefab;
    public GameObject obstaclePrefab2;
   public GameObject obstaclePrefab3;
	
	public float a;
    public float b;
   
void Start () {
	  
	   // The first person comes after 0 to 20 units, and later ones every 1 to 20 units.
	   b = UnityEngine.Random.Range(0f,20f);
       a= 0;
      
	  
 
	
}

	// Update is called once per frame
	void Update () {
        if(a>b)
        {	CreateObstacle();
           
			 b += UnityEngine.Random.Range(1f,20f);
            
        }

        a += Time.deltaTime * GameController.Instance.gameSpeed;
    }

    void CreateObstacle()
    {
				Vector3 position = new Vector3(-120f,2.69f,25);
                // Create a new obstacle based on a range
                float rand = UnityEngine.Random.value;

                if (rand >= 0 && rand <= 0.33f)
                {
                    Instantiate(obstaclePrefab, position, Quaternion.identity);


                }

                else if (rand > 0.33f && rand <= 0.66f)
                {
                    Instantiate(obstaclePrefab2, position, Quaternion.identity);
                }

                else if (rand > 0.66f && rand <= 1f)
                {
                    Instantiate(obstaclePrefab3, position, Quaternion.identity);
                }
				
			
    }
}
