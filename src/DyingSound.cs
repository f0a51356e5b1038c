using UnityEngine;

/// <summary>
/// Plays the death effect a single time, the first frame playerDead is seen.
/// </summary>
public class DyingSound : MonoBehaviour
{
    public AudioSource dyingsoundsource;
    public AudioClip deatheffect;




    bool death;
    bool deneme;

    // Use this for initialization
    void Start()
    {
        // deneme is never set back to true, so the sound plays once per scene load.
        deneme = true;
    }

    // Update is called once per frame
    void Update()
    {
        death = GameController.Instance.playerDead;
        if (death && deneme)
        {
            dyingsoundsource.PlayOneShot(deatheffect);
            death = false;
            deneme = false;


        }




    }
}
