/*
 * Flips the OyunaDevamKarti card on tap or click. The input sets
 * GameController.Instance.CAN_ARTTIR and SuAnKartaTiklandi without spending a card pick. After the
 * flip, Which_Card becomes "RESUME" and FadeOut is called with "KEEP GOING".
 */
using UnityEngine;

public class ClickForResume : MonoBehaviour {
	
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
			// Counts frames since the touch; it starts again once the result is out.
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
				GameController.Instance.Which_Card="RESUME";
				GameController.Instance.FadeOut("KEEP GOING",0.01f);
				cevir=false;
				// Resetting the counter and stopcevirme returns the card to its starting state, so
				// a later flip spins again from frame 1.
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

                    if (hit.collider.name == "OyunaDevamKarti" && GameController.Instance.SuAnKartaTiklandi == false)
                    {
                        // This path neither checks nor changes Kart_Cekme_Hakki.
                        GameController.Instance.CAN_ARTTIR = true;
                        cevir = true;
                        GameController.Instance.SuAnKartaTiklandi = true;
                    }
                }
            }
        }
	}
	
	
	void OnMouseDown()
	{
		// The mouse path needs a pick left but, like the touch path, does not spend one.
		if (Input.GetMouseButton(0) && GameController.Instance.Kart_Cekme_Hakki>0 && GameController.Instance.SuAnKartaTiklandi == false)
		{
			
			cevir=true;
			
			GameController.Instance.CAN_ARTTIR=true;
			GameController.Instance.SuAnKartaTiklandi = true;
			
		}
		
	}
}
