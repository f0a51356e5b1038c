/*
 * Slides four menu panel images in from the sides of the screen after any tap, then slides them
 * back out three seconds later. OnGUI catches the tap, sets the shared yazilarikaydir flag and
 * starts the Yazilarigericek timer that clears it again. Update steps each panel's x toward its
 * on-screen or off-screen limit according to that flag, and OnGUI draws the panels wherever Update
 * last left them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MainMenuTouchForSlideGui : MonoBehaviour {
    /// <summary>
    /// Static, so every instance shares it; the first OnGUI call in the scene draws at depth 0, and
    /// after that every call draws at depth 2.
    /// </summary>
    public static int guiDepth = 0;

    private float en;
    private float boy;
    private bool yazilarikaydir;
    private float positionxforHelp;
    private float positionxforSetting;
    private float positionxforInfo = Screen.width;
    private float positionxforMoreCoin = Screen.height;
    public Texture HowtoPlay;
    public Texture Info;
    public Texture MoreCoin;
    public Texture Setting;
    // Use this for initialization

    void Start()
    {
        en = Screen.width;
        boy = Screen.height;
        yazilarikaydir = false;
        // Panels are boy/5*2.5 wide, so the left-side panels start exactly one panel width off the
        // left edge; with boy 1080 the width is 540 and the start x is -540.
        positionxforHelp = -boy / 5 * 2.5f;
        positionxforInfo = en;
        positionxforSetting = -boy / 5 * 2.5f;
        positionxforMoreCoin = en;
    }

    // Update is called once per frame
    void Update()
    {
        if (yazilarikaydir)
        {
            // Moves 9 pixels per frame until x reaches boy/5; with boy 1080 the help panel goes
            // from -540 to 216 in 84 frames. The steps are per frame, so the speed follows the
            // frame rate.
            if (positionxforHelp < boy / 5)
            {
                positionxforHelp += 9;
            }
            // The right-side target leaves a boy/5 margin plus one panel width; with width 1920
            // and boy 1080 that is 1920 - 216 - 540 = 1164.
            if (positionxforInfo > Screen.width - boy / 5 - boy / 5 * 2.5f)
            {
                positionxforInfo -= 9;
            }
            if (positionxforSetting < boy / 5)
            {
                positionxforSetting += 9;
            }
            if (positionxforMoreCoin > Screen.width - boy / 5 - boy / 5 * 2.5f)
            {
                positionxforMoreCoin -= 9;
            }

        }
        else if (!yazilarikaydir)
        {
            if (positionxforHelp > -boy / 5 * 2.5f)
            {
                positionxforHelp -= 11;
            }
            if (positionxforInfo < Screen.width)
            {
                positionxforInfo += 11f;
            }
            if (positionxforSetting > -boy / 5 * 2.5f)
            {
                positionxforSetting -= 11;
            }
            if (positionxforMoreCoin < Screen.width)
            {
                positionxforMoreCoin += 11f;
            }
        }
        
    }

    void OnGUI()
    {
        GUI.depth = guiDepth;
        guiDepth = 2;

        GUIStyle invisibleStyle = new GUIStyle();
        // The button covers the whole screen with an empty style, so a tap anywhere opens the
        // panels. Each tap starts its own 3-second timer, and the first timer to finish clears the
        // flag.
        if (GUI.Button(new Rect(0, 0, en, boy), string.Empty, invisibleStyle))
        {
            yazilarikaydir = true;
            StartCoroutine(Yazilarigericek(3f));
        }
        if (yazilarikaydir)
        {

            GUI.Label(new Rect(positionxforHelp, boy / 15, boy / 5 * 2.5f, boy - 20), HowtoPlay);
            GUI.Label(new Rect(positionxforInfo, boy / 15, boy / 5 * 2.5f, boy - 20), Info);
            GUI.Label(new Rect(positionxforSetting, Screen.height - boy / 4.5f, boy / 5 * 2.5f, boy - 20), Setting);
            GUI.Label(new Rect(positionxforMoreCoin, Screen.height - boy / 4.5f, boy / 5 * 2.5f, boy - 20), MoreCoin);
        }
        else if (!yazilarikaydir)
        {
            GUI.Label(new Rect(positionxforHelp, boy / 15, boy / 5 * 2.5f, boy - 20), HowtoPlay);
            GUI.Label(new Rect(positionxforInfo, boy / 15, boy / 5 * 2.5f, boy - 20), Info);
            GUI.Label(new Rect(positionxforSetting, Screen.height - boy / 4.5f, boy / 5 * 2.5f, boy - 20), Setting);
            GUI.Label(new Rect(positionxforMoreCoin, Screen.height - boy / 4.5f, boy / 5 * 2.5f, boy - 20), MoreCoin);
        }

    }
    IEnumerator Yazilarigericek(float time)
    {
        yield return new WaitForSeconds(time);
        yazilarikaydir = false;
    }
}
