using UnityEngine;

/// <summary>
/// Lets the player skip the card pick by touching the give-up button, which spends a pick and sets
/// Which_Card to "GIVEUP".
/// </summary>
public class GiveUpButton : MonoBehaviour {

    public Camera pers;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        RaycastHit hit = new RaycastHit();
        for (int i = 0; i < Input.touchCount; ++i)
        {

           
            if (Input.GetTouch(i).phase.Equals(TouchPhase.Began))
            {
                // Construct a ray from the current touch coordinates
                Ray ray = pers.ScreenPointToRay(Input.GetTouch(i).position);
                if (Physics.Raycast(ray, out hit, 1000))
                {

                    // Like the mouse path, this needs a pick left.
                    if (hit.collider.name == "KartVazgecmeButonu" && GameController.Instance.Kart_Cekme_Hakki > 0)
                    {

                        GameController.Instance.Kart_Cekme_Hakki = GameController.Instance.Kart_Cekme_Hakki - 1;
                        GameController.Instance.Which_Card = "GIVEUP";
                    }
                }
            }
        }
	}
	
	void OnMouseDown()
	{
		if (Input.GetMouseButton(0) && GameController.Instance.Kart_Cekme_Hakki>0 )
		{
		
			GameController.Instance.Kart_Cekme_Hakki=GameController.Instance.Kart_Cekme_Hakki-1;
			GameController.Instance.Which_Card="GIVEUP";
		}
	}
}
