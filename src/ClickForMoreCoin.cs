/*
 * Turns the MoreCoinKart card when it is tapped or clicked. The input sets cevir, takes one from
 * Kart_Cekme_Hakki and sets SuAnKartaTiklandi. Update then spins and settles the card, and on the
 * 151st frame stores "MORECOIN" in Which_Card.
 */
using UnityEngine;

public class ClickForMoreCoin : MonoBehaviour {
    bool cevir;
    bool stopcevirme=false;
    int i;
    public Camera pers;
    // Use this for initialization
    void Start () {
        i=0;
    }
	
    // Update is called once per frame
    void Update () {


		
        if (cevir==true)
        {
            i++;
			
            // The card spins for the first 81 frames, since stopcevirme is only set after i passes
            // 80.
            if (stopcevirme!=true )
            {
				
                this.transform.Rotate(Vector3.down * 15);
            }
            else{

                // The angle comes from Time.time, not from i, and Lerp clamps t to 1, so after two
                // seconds of play the card is held at y = 180.
                transform.rotation = Quaternion.Euler(0, Mathf.Lerp(0, 180, Time.time / 2), 180);
            }
			
            if(i>150)
            {
                GameController.Instance.Which_Card="MORECOIN";
                cevir=false;
            }
            if(i>80){
                stopcevirme=true;
            }
        }

        RaycastHit hit = new RaycastHit();
        // Only touches in their Began phase count, so a held finger triggers once.
        for (int i = 0; i < Input.touchCount; ++i)
        {

           
            if (Input.GetTouch(i).phase.Equals(TouchPhase.Began))
            {
                // Construct a ray from the current touch coordinates
                Ray ray = pers.ScreenPointToRay(Input.GetTouch(i).position);
                if (Physics.Raycast(ray, out hit, 1000))
                {

                    if (hit.collider.name == "MoreCoinKart" && GameController.Instance.SuAnKartaTiklandi == false)
                    {

                        cevir = true;
                        GameController.Instance.Kart_Cekme_Hakki = GameController.Instance.Kart_Cekme_Hakki - 1;
                        GameController.Instance.SuAnKartaTiklandi = true;
                    }
                }
            }
        }

    }

    void OnMouseDown()
    {
        if (Input.GetMouseButton(0) && GameController.Instance.Kart_Cekme_Hakki>0 && GameController.Instance.SuAnKartaTiklandi == false)
        {
			
            cevir=true;
		
            GameController.Instance.Kart_Cekme_Hakki=GameController.Instance.Kart_Cekme_Hakki-1;
            GameController.Instance.SuAnKartaTiklandi = true;
            
        }
	
    }
}
