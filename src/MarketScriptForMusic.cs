using UnityEngine;

/// <summary>
/// Starts the attached AudioSource unless the saved music setting equals "KAPALI"; a missing key
/// reads as empty and so plays.
/// </summary>
public class MarketScriptForMusic : MonoBehaviour {

    // Use this for initialization
    void Start()
    {
        if (PlayerPrefs.GetString("MUSIC_CHECK") != "KAPALI")
        {
            audio.Play();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
