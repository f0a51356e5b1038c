/*
 * Same trigger-then-reposition behaviour as AltMove, applied to the object in field a. An
 * Ikincikus entry flags a move, and the next Update sets a's x from the gameSpeed bands and clears
 * the flag.
 */
using UnityEngine;

public class AltMove2 : MonoBehaviour {
	
	bool move=false;
	public GameObject a;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(move)
		{
		
		
			// Copies the current position so y and z are kept and only x changes.
			Vector3 position=a.transform.position;
			
			// For example, gameSpeed 37 falls in [35,40) and sets x to 180.8, while 40 or more
			// gives 150.8.
			if (GameController.Instance.gameSpeed >= 0 && GameController.Instance.gameSpeed < 5)
			{
				position.x = 200.8f;
			}
			else if (GameController.Instance.gameSpeed >= 5 && GameController.Instance.gameSpeed < 10)
			{
				position.x = 195.8f;
			}
			else if (GameController.Instance.gameSpeed >= 10 && GameController.Instance.gameSpeed < 15)
			{
				position.x = 195.8f;
			}
			else if (GameController.Instance.gameSpeed >= 15 && GameController.Instance.gameSpeed < 20)
			{
				position.x = 195.8f;
			}
			else if (GameController.Instance.gameSpeed >= 20 && GameController.Instance.gameSpeed < 25)
			{
				position.x = 195.8f;
			}
			else if (GameController.Instance.gameSpeed >= 25 && GameController.Instance.gameSpeed < 30)
			{
				position.x = 190.8f;
			}
			else if (GameController.Instance.gameSpeed >= 30 && GameController.Instance.gameSpeed < 35)
			{
				position.x = 185.8f;
			}
			else if (GameController.Instance.gameSpeed >= 35 && GameController.Instance.gameSpeed < 40)
			{
				position.x = 180.8f;
			}
			else if (GameController.Instance.gameSpeed >= 40)
			{
				position.x = 150.8f;
			}
			else{
				// Negative gameSpeed ends up here.
				position.x=207.8f;
				
			}
			
			a.transform.position = position;
			
			move=false;
		}
		
	}
	void OnTriggerEnter(Collider other)
	{
		
		if (other.name=="Ikincikus")
		{
			move=true;
		}
		
	}
}
