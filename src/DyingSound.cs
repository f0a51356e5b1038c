using UnityEngine;

/// <summary>
/// Plays the death effect a single time, the first frame playerDead is seen.
/// </summary>
public class DyingSound : MonoBehaviour
{
    public AudioSource dyingsoundsource;
    public AudioClip deatheffect;




    bool death;
    bool firstDeath;

    // Use this for initialization
    void Start()
    {
        // firstDeath is never set back to true, so the sound plays once per scene load.
        firstDeath = true;
    }

    // Update is called once per frame
    void Update()
    {
        death = GameController.Instance.playerDead;
        if (death && firstDeath)
        {
            dyingsoundsource.PlayOneShot(deatheffect);
            death = false;
            firstDeath = false;


        }




    }
}
