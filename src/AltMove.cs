/*
 * Moves the object in otherbottom to a new x position chosen from
 * GameController.Instance.gameSpeed, once for each time the collider named Ikincikus enters this
 * trigger. OnTriggerEnter only raises the move flag. The next Update reads the speed, writes the x
 * and clears the flag.
 */
using UnityEngine;

public class AltMove : MonoBehaviour {

    /// <summary>
    /// Set by OnTriggerEnter and cleared by Update after one reposition, so each trigger entry
    /// moves otherbottom at most once.
    /// </summary>
    bool move=false;
    public GameObject otherbottom;

    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        if(move)
        {

            // Only x is replaced; y and z keep otherbottom's current values.
            Vector3 position=otherbottom.transform.position;
            
            // The bands include their lower bound and exclude their upper bound. For example,
            // gameSpeed 27 fails the first five tests and lands in [25,30), giving x = 190.8.
            // Every value from 5 up to below 25 gives 195.8.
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
                // Reached for gameSpeed below 0, since every value from 0 up matches a band above.
                position.x=207.8f;

            }

            otherbottom.transform.position = position;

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
