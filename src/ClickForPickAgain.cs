using UnityEngine;

/// <summary>
/// Flips the try-again card, then reports "TRYAGAIN" and fades in "ONE MORE TIME".
/// </summary>
public class ClickForPickAgain : MonoBehaviour {
	
	bool cevir;
	bool stopcevirme=false;
	int i;
    public Camera pers;
	
	// Use this for initialization
	void Start () {
		i=0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
		
		if (cevir==true)
		{
			// Frame counter for the flip; it starts again once the result is out, so the card can
			// flip again.
			i++;
			
			if (stopcevirme!=true )
			{
				
				// Spins 15 degrees per frame until frame 80.
				this.transform.Rotate(Vector3.down * 15);
			}
			else{

                transform.rotation = Quaternion.Euler(0, Mathf.Lerp(0, 180, Time.time / 2), 180);
			}
			
			if(i>150)
			{
	
				GameController.Instance.Which_Card="TRYAGAIN";
				// The fade starts on the same frame the result is published.
				GameController.Instance.FadeOut("ONE MORE TIME",0.01f);
				cevir=false;
				i=0;
				stopcevirme=false;
			}
			if(i>80){
				stopcevirme=true;
			}
		}

        RaycastHit hit = new RaycastHit();
        for (int i = 0; i < Input.touchCount; ++i)
        {

           
            if (Input.GetTouch(i).phase.Equals(TouchPhase.Began))
            {
                // Construct a ray from the current touch coordinates
                Ray ray = pers.ScreenPointToRay(Input.GetTouch(i).position);
                if (Physics.Raycast(ray, out hit, 1000))
                {

                    // Taking this card leaves SuAnKartaTiklandi false, so the other cards stay
                    // selectable.
                    if (hit.collider.name == "TekrarDenemeKart" && GameController.Instance.SuAnKartaTiklandi == false)
                    {

                        cevir = true;
                        GameController.Instance.Kart_Cekme_Hakki = GameController.Instance.Kart_Cekme_Hakki;
                        GameController.Instance.SuAnKartaTiklandi = false;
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
			
			GameController.Instance.Kart_Cekme_Hakki=GameController.Instance.Kart_Cekme_Hakki;
			
		}
		
	}
}
