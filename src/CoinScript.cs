using UnityEngine;

public class CoinScript : MonoBehaviour {


	public int Coin_Count;
	
	private bool gece_gunduz;
	
	void Awake() {
		
		Coin_Count = 0;
	}
	
	
	// Use this for initialization
	void Start () {
        
		Coin_Count = 0;
		
	
	}
	
	// Update is called once per frame
	void Update () {


		// Each frame the count is resynced to the global total.
		Coin_Count = GameController.Instance.Total_Coin_For_The_Game;

    }

   
    void OnTriggerEnter(Collider other)
    {
       

        if(other.name == "Bird")
        {
            // Destroy takes effect at the end of the frame, so the count and total are still
            // updated below. The +1 builds on the shared total, which another coin taken in the
            // same step may already have raised.
            Destroy(gameObject);
            Coin_Count = GameController.Instance.Total_Coin_For_The_Game + 1;

			GameController.Instance.Total_Coin_For_The_Game = Coin_Count;

        }
        

    }
}
