using UnityEngine;


/// <summary>
/// Shows the saved best score on a TextMesh; a missing key shows 0.
/// </summary>
public class BestScoreForTabela : MonoBehaviour {
    public Font newFont;
    private float metre;
    // Use this for initialization
    void Start () {
        GetComponent<TextMesh>().text = PlayerPrefs.GetInt("Player Best Score") + string.Empty;
        GetComponent<TextMesh>().font = newFont;
    }
	
	// Update is called once per frame
	void Update () {
       
	}

   
}
