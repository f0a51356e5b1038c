/*
 * While GameController.Instance.KartCekecek is true, sets this object's TextMesh to a coin amount
 * chosen by metre band, from 50 coins between 1000 and 2000 metres up to 250 coins above 5000.
 */
using UnityEngine;

public class DTextMoney : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(GameController.Instance.KartCekecek==true)
		{
			// The bounds are exclusive. For example, metre 2500 shows "100 Coins", while exactly
			// 2000, or 1000 and below, leave the text unchanged.
			if(GameController.Instance.metre>1000 && GameController.Instance.metre<2000)
			{
				GetComponent<TextMesh>().text="50 Coins";
				
				
			}
			else if(GameController.Instance.metre>2000 && GameController.Instance.metre<3000)
			{
				GetComponent<TextMesh>().text="100 Coins";
				
			}
			else if(GameController.Instance.metre>3000 && GameController.Instance.metre<4000)
			{
				GetComponent<TextMesh>().text="150 Coins";
				
			}
			else if(GameController.Instance.metre>4000 && GameController.Instance.metre<5000)
			{
				GetComponent<TextMesh>().text="200 Coins";
				
			}
			else if(GameController.Instance.metre>5000)
			{
				GetComponent<TextMesh>().text="250 Coins";
				
			}


		}

	
	}
}
