/*
 * Scrolls this object left at 3 × gameSpeed × Time.timeScale units per second.
 */
using UnityEngine;

public class BackgroundHouses : MonoBehaviour {

    void Start()
    {
    }
    void Update()
    {
        this.transform.position+=new Vector3(-0.3f,0,0)*Time.deltaTime/0.3f*GameController.Instance.gameSpeed*Time.timeScale*3;
    }
}
