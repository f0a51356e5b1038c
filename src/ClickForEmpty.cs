/*
 * Flips the card whose collider is named BosKart when it is tapped or clicked, using up one card
 * pick, and after the flip reports "EMPTY" through GameController.Instance.Which_Card. The input
 * handlers only set cevir, the shared pick count and SuAnKartaTiklandi. Update then runs the flip
 * animation frame by frame.
 */
using UnityEngine;

public class ClickForEmpty : MonoBehaviour
{
    bool cevir;
    bool stopcevirme = false;
    int i;
    public Camera pers;
    // Use this for initialization
    void Start()
    {
        i = 0;
    }

    // Update is called once per frame
    void Update()
    {




        if (cevir == true)
        {
            // Frame count of the flip. On frames 1 to 81 the card spins 15 degrees each frame,
            // from frame 82 the rotation is set directly, and on frame 151 the result is written.
            i++;

            if (stopcevirme != true)
            {
                this.transform.Rotate(Vector3.down * 15);
            }
            else
            {
                // Mathf.Lerp clamps its t, so once Time.time reaches 2 seconds this rotation is a
                // fixed (0, 180, 180). At Time.time 1 the y angle is 90.
                transform.rotation = Quaternion.Euler(0,Mathf.Lerp(0, 180, Time.time / 2), 180);
            }

            if (i > 150)
            {
                GameController.Instance.Which_Card = "EMPTY";
                cevir = false;
            }
            if (i > 80)
            {
                stopcevirme = true;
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

                    if (hit.collider.name == "BosKart" && GameController.Instance.SuAnKartaTiklandi == false)
                    {

                        cevir = true;
                        GameController.Instance.Kart_Cekme_Hakki = GameController.Instance.Kart_Cekme_Hakki - 1;
                        GameController.Instance.SuAnKartaTiklandi = true;
                    }
                }
            }
        }
    }


    /// <summary>
    /// The mouse path checks the remaining picks as well as SuAnKartaTiklandi.
    /// </summary>
    void OnMouseDown()
    {
        if (Input.GetMouseButton(0) && GameController.Instance.Kart_Cekme_Hakki > 0 && GameController.Instance.SuAnKartaTiklandi == false)
        {

            cevir = true;

            GameController.Instance.Kart_Cekme_Hakki = GameController.Instance.Kart_Cekme_Hakki - 1;
            GameController.Instance.SuAnKartaTiklandi = true;

        }

    }
}
