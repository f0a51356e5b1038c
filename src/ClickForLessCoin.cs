/*
 * Tapping or clicking the LessCoinKart card spends one card pick and blocks other card clicks
 * through SuAnKartaTiklandi. It then starts a 150-frame flip, after which Which_Card becomes
 * "LESSCOIN".
 */
using UnityEngine;

public class ClickForLessCoin : MonoBehaviour {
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
			
			if (stopcevirme!=true )
			{
				
				this.transform.Rotate(Vector3.down * 15);
			}
			else{


                transform.rotation = Quaternion.Euler(0, Mathf.Lerp(0, 180, Time.time / 2), 180);
			}
			
			if(i>150)
			{
				GameController.Instance.Which_Card="LESSCOIN";
				cevir=false;
			}
			if(i>80){
				stopcevirme=true;
			}
		}


        RaycastHit hit = new RaycastHit();
        // The loop's i is a local touch index that hides the flip counter field inside the loop.
        for (int i = 0; i < Input.touchCount; ++i)
        {

           
            if (Input.GetTouch(i).phase.Equals(TouchPhase.Began))
            {
                // Construct a ray from the current touch coordinates
                Ray ray = pers.ScreenPointToRay(Input.GetTouch(i).position);
                // Rays reach at most 1000 units, and the card counts only if the nearest collider
                // hit is named LessCoinKart.
                if (Physics.Raycast(ray, out hit, 1000))
                {

                    if (hit.collider.name == "LessCoinKart" && GameController.Instance.SuAnKartaTiklandi == false)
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
		// The mouse path needs at least one pick left, as well as no card already clicked.
		if (Input.GetMouseButton(0) && GameController.Instance.Kart_Cekme_Hakki>0 && GameController.Instance.SuAnKartaTiklandi == false)
		{
			
			cevir=true;
		
			GameController.Instance.Kart_Cekme_Hakki=GameController.Instance.Kart_Cekme_Hakki-1;
			GameController.Instance.SuAnKartaTiklandi = true;
            
        }
	
	}
}
