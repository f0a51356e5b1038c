/*
 * Runs a step-by-step tutorial as a state machine on tutorialLevel, pausing the game between steps
 * through Time.timeScale. While the game is paused, OnGUI shows the prompt for the current level;
 * tapping it sets playing, advances the level, enables more gameplay components and usually starts
 * nextTutorial, which clears playing after a delay so the next prompt appears. Update maps playing
 * to the time scale, rolls back one level when toplam falls below zero or the player dies, and
 * opens or closes a skip dialog on Escape. Level 12 saves "Tutorial" as 0 and loads Gameplay.
 */
using UnityEngine;
using System.Collections;

public class TutorialScript : MonoBehaviour
{
    public GameObject gameController;
    private float en, boy;
    public GUIStyle tutorialback, empty, joysticControl;

    /// <summary>
    /// True while the player is acting; Update turns true into timeScale 1 and false into 0.
    /// </summary>
    public bool playing;
    public int tutorialLevel;
    public Texture2D joystic, healthbar, poobar, powerupimage;
    bool window;
    public Rect windowRect;
    public GUIStyle windowstyle, windowfontstyle, buttonstyle,activeLight;
    public Font font;
    // Use this for initialization
	void Start () {
        playing = false;
        tutorialLevel = 0;
        en = Screen.width;
        boy = Screen.height;
        // Update applies this again every frame, so the speed stays at 2 throughout the tutorial.
        GameController.Instance.gameSpeed = 2;

	}
	
	// Update is called once per frame
	void Update () {
        if (playing)
        {
            Time.timeScale = 1;
        }
        else if (!playing)
        {
            Time.timeScale = 0;
        }

        // The level guard keeps this check off until after the food step has set toplam to 200. On
        // failure the level drops by one, so the previous prompt shows again and that step is
        // repeated; for example, failing at level 4 reopens the level 3 food prompt.
        if(gameObject.GetComponent<Can>().toplam<0 && tutorialLevel>3)
        {
            gameObject.GetComponent<Can>().toplam=200f;
            playing = false; tutorialLevel = tutorialLevel - 1;
            // Stopping by name only ends timers started with the string overload, which the steps
            // from level 3 onward use; this keeps an old timer from clearing playing in the middle
            // of the retried step.
            StopCoroutine("nextTutorial");
        }
        // A death rolls the level back the same way at any level, and the flag is reset here so
        // one death triggers this only once.
        if (GameController.Instance.playerDead)
        {
            GameController.Instance.playerDead = false;
            gameObject.GetComponent<Can>().toplam = 200f;
            playing = false; tutorialLevel = tutorialLevel - 1;
            StopCoroutine("nextTutorial");
        }
        GameController.Instance.gameSpeed = 2;
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            window = !window;
        }
        // This check comes after the playing mapping, so an open skip dialog overrides it and
        // keeps the game paused; once the dialog closes, the next frame restores the scale from
        // playing.
        if (window)
        {
            Time.timeScale = 0;
        }
	}
    void OnGUI()
    {
        if (window)
        {
            // Centered at half the screen size using int division; at 1920x1080 the rect is (480,
            // 270, 960, 540).
            windowRect = GUI.Window(0, new Rect((Screen.width / 2) - (Screen.width / 4), (Screen.height / 2) - (Screen.height / 4), (Screen.width / 2), Screen.height / 2), DoMyWindow, string.Empty,windowstyle);
        }
        else if (!window)
        {
            if (!playing && tutorialLevel == 0)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), "Touch screen to start tutorial !", tutorialback))
                {
                    tutorialLevel = 1;
                }
            }
            if (!playing && tutorialLevel == 1)
            {
                if (GUI.Button(new Rect(en / 2.5f, 0, en - en / 2.5f, boy), joystic, joysticControl))
                {
                    playing = true;
                    tutorialLevel = 2;
                    StartCoroutine(nextTutorial(5));
                }
            }
            if (!playing && tutorialLevel == 2)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), healthbar, tutorialback))
                {
                    playing = true;
                    tutorialLevel = 3;
                    gameObject.GetComponent<Can>().enabled = true;
                    gameObject.GetComponent<BonusBar>().enabled = true;
                    // gameController supplies the spawner components, and each step enables more
                    // of them.
                    gameController.gameObject.GetComponent<YemYarat>().enabled = true;
                    StartCoroutine(nextTutorial(5));
                }
            }
            if (!playing && tutorialLevel == 3)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), "Eat foods for stay alive !", tutorialback))
                {
                    playing = true;
                    tutorialLevel = 4;
                    gameObject.GetComponent<Can>().toplam = 200f;
                    StartCoroutine("nextTutorial", 20f);
                }
            }
            if (!playing && tutorialLevel == 4)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), poobar, tutorialback))
                {
                    playing = true;
                    tutorialLevel = 5;
                    gameObject.GetComponent<PooBarScript>().enabled = true;
                    gameController.gameObject.GetComponent<HumanYarat>().enabled = true;
                    StartCoroutine("nextTutorial", 5f);
                }
            }
            if (!playing && tutorialLevel == 5)
            {
                if (GUI.Button(new Rect(0, 0, en / 2.5f, boy), "Touch here for poo !", tutorialback))
                {
                    playing = true;
                    tutorialLevel = 6;
                    StartCoroutine("nextTutorial", 5f);
                }
            }
            if (!playing && tutorialLevel == 6)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), "You have to eat to fill up poo bar. Now hit a person with poo for continue the tutorial ! ", tutorialback))
                {
                    playing = true;
                    tutorialLevel = 7;
                }
            }
            // Level 7 has no timer: it waits until GameController reports a hit through shooted or
            // ishalshooted, then pauses and shows the powerup prompt. Levels 8 and 9 have no
            // playing check because playing is already false here.
            if (tutorialLevel == 7)
            {
                if (GameController.Instance.shooted > 0 || GameController.Instance.ishalshooted>0)
                {
                    playing = false;
                    if (GUI.Button(new Rect(0, 0, en, boy), "If you buy powerups from the store. You can use these powerups for advantage while playing !", tutorialback))
                    {
                        tutorialLevel = 8;
                    }
                }
            }

            if (tutorialLevel == 8)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), powerupimage, tutorialback))
                {
                    tutorialLevel = 9;
                }
            }
            if (tutorialLevel == 9)
            {
                if (GUI.Button(new Rect(en / 2.5f, 0, en - en / 2.5f, boy), "Double tab for use powerup !", tutorialback))
                {
                    playing = true;
                    tutorialLevel = 10;
                    gameController.gameObject.GetComponent<PowerUpController>().enabled = true;
                    // Grants one health powerup through PlayerPrefs for the 10-second practice;
                    // level 10 sets both keys back to 0.
                    PlayerPrefs.SetInt("PU_health", 1);
                    PlayerPrefs.SetInt("PU_equiped", 1);
                    StartCoroutine("nextTutorial", 10f);
                }
            }
            if (!playing && tutorialLevel == 10)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), "Finally, be careful for obstacles and stay alive 30 seconds!", tutorialback))
                {
                    playing = true;
                    tutorialLevel = 11;
                    PlayerPrefs.SetInt("PU_health", 0);
                    PlayerPrefs.SetInt("PU_equiped", 0);
                    gameController.gameObject.GetComponent<BinaYarat>().enabled = true;
                    StartCoroutine("nextTutorial", 30f);
                }
            }
            if (!playing && tutorialLevel == 11)
            {
                if (GUI.Button(new Rect(0, 0, en, boy), "Congrulations ! You finished the tutorial and ready to play. Touch screen to start playing.", tutorialback))
                {
                    tutorialLevel = 12;
                }
            }
            // Reached after the final prompt or through Yes in the skip dialog.
            if (tutorialLevel == 12)
            {
                GUIStyle acc = new GUIStyle();
                acc.normal.textColor = Color.white;
                acc.font = font;
                acc.fontStyle = FontStyle.Bold;
                acc.alignment = TextAnchor.MiddleCenter;
                GUI.Label(new Rect(0, 0, Screen.width, Screen.height),"GET READY !", acc);  
                PlayerPrefs.SetInt("Tutorial", 0);
                Application.LoadLevel("Gameplay");
            }
        }


    }
    /// <summary>
    /// Started once for each timed step. WaitForSeconds counts scaled time, so the delay only
    /// advances while timeScale is 1.
    /// </summary>
    IEnumerator nextTutorial(float time)
    {
        yield return new WaitForSeconds(time);
        playing = false;
    }
    void DoMyWindow(int windowID)
    {

        // Each choice is a visible Box with its label plus an activeLight button on the same rect
        // that takes the tap. With a 540-high window and screen height 1080, both choices sit at y
        // 540 - (108 + 50) = 382.
        GUI.Label(new Rect(0,-20, windowRect.width, windowRect.height), "Skip tutorial ?",windowfontstyle);
        GUI.Box(new Rect((windowRect.width/7), (windowRect.height-(Screen.height/10+50)), Screen.width / 10, Screen.height / 10), "Yes",buttonstyle);
        // Jumps straight to level 12, so the next OnGUI saves the flag and loads Gameplay.
        if (GUI.Button(new Rect((windowRect.width / 7), (windowRect.height - (Screen.height / 10 + 50)), Screen.width / 10, Screen.height / 10), string.Empty,activeLight))
        {
            window = false;
            tutorialLevel = 12;
        }
        GUI.Box(new Rect(((windowRect.width - Screen.width/7)-(windowRect.width/10)), (windowRect.height - (Screen.height / 10 + 50)), Screen.width / 10, Screen.height / 10),"No", buttonstyle);
        if (GUI.Button(new Rect(((windowRect.width - Screen.width / 7) - (windowRect.width / 10)), (windowRect.height - (Screen.height / 10 + 50)), Screen.width / 10, Screen.height / 10), string.Empty,activeLight))
        {
            // Only closes the dialog; level and playing stay as they were, so the tutorial resumes
            // where it stopped.
            window = false;
        }
    }
}
