/*
 * Shows a scrollable list of missions with coin rewards above the player's saved coin total, and
 * returns to the Menu scene on Escape or on the back button. Start reads the total once. Update
 * adds touch drags to the scroll offset that OnGUI passes to GUI.BeginScrollView, and OnGUI
 * redraws every row on each GUI event. The mission texts, check icons and rewards are written into
 * the code, not read from saved data.
 */
using UnityEngine;

public class MissionsScript : MonoBehaviour
{

    public GUIStyle ButtonStyle, ButtonStyle2, MissionsStyle, MissionsStyle2, MissionsStyle3, Back;
    public Texture checkimage, uncheckimage, coinimage, morecoin;
    int totalcoin;
    Vector2 scrollViewVector = Vector2.zero;

    // Use this for initialization
    void Start()
    {
        // The total is read only here, so the number shown stays the same while this scene is
        // open.
        totalcoin = PlayerPrefs.GetInt("Player Total Coin");
        MissionsStyle2.padding.right = 20;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Menu");
        }
        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Moved)
            {
                // Adds the finger's vertical movement to the same offset that OnGUI hands to the
                // scroll view, so dragging scrolls the list.
                scrollViewVector.y += Input.GetTouch(0).deltaPosition.y;
            }
        }
    }
    void OnGUI()
    {
        // Screen.height is an int, so both divisions truncate before the result becomes a float.
        // With height 1080, acc is 154 (row height) and acc2 is 108 (header height), and the
        // content height acc*11 = 1694 gives room for the header and nine rows.
        float acc = Screen.height / 7;
        float acc2 = Screen.height / 10;
        scrollViewVector = GUI.BeginScrollView(new Rect(0, 0, Screen.width, Screen.height), scrollViewVector, new Rect(0, 0, Screen.width - 20, acc * 11));
        
        // Pushes the reward content to 120 pixels from the right edge, so it can share a rect with
        // the mission text without covering it.
        ButtonStyle2.padding.left = Screen.width - 120;
        GUI.Label(new Rect(0, 0, Screen.width, acc2), "MISSIONS", MissionsStyle);
        if (GUI.Button(new Rect(0, 0, acc2, acc2), string.Empty, Back))
        {
            Application.LoadLevel("Menu");
        }
       // The return value is ignored, as it is for every row below; these buttons only draw.
       GUI.Button(new Rect(0, 0, Screen.width, acc2), new GUIContent( string.Empty + totalcoin, coinimage), MissionsStyle2);
        GUI.Button(new Rect(-coinimage.width,0, Screen.width, acc2), new GUIContent(string.Empty,morecoin), MissionsStyle3);

        // Each row is two buttons on the same rect: ButtonStyle draws the mission text with its
        // check or uncheck icon, and ButtonStyle2 draws the reward. Row k starts at acc*k -
        // acc2/2, so with acc 154 and acc2 108 the first row starts at y 100 and the ninth at y
        // 1332.
        GUI.Button(new Rect(0, acc - acc2 / 2, Screen.width, acc), new GUIContent(" Collect 50 coin in a one game", checkimage), ButtonStyle);
        GUI.Button(new Rect(0, acc - acc2 / 2, Screen.width, acc), new GUIContent(" 500", coinimage), ButtonStyle2);

        GUI.Button(new Rect(0, acc * 2 - acc2 / 2, Screen.width, acc), new GUIContent(" Go 500 meter", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 2 - acc2 / 2, Screen.width, acc), new GUIContent(" 100", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 3 - acc2 / 2, Screen.width, acc), new GUIContent(" Go 1500 meter without collecting any coin", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 3 - acc2 / 2, Screen.width, acc), new GUIContent(" 2400", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 4 - acc2 / 2, Screen.width, acc), new GUIContent(" Deniz gilin damindan atla", checkimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 4 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 5 - acc2 / 2, Screen.width, acc), new GUIContent(" Deniz gilin damindan atla", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 5 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 6 - acc2 / 2, Screen.width, acc), new GUIContent(" Deniz gilin damindan atla", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 6 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 7 - acc2 / 2, Screen.width, acc), new GUIContent(" Deniz gilin damindan atla", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 7 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 8 - acc2 / 2, Screen.width, acc), new GUIContent(" Deniz gilin damindan atla", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 8 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);
        GUI.Button(new Rect(0, acc * 9 - acc2 / 2, Screen.width, acc), new GUIContent(" Dokulen liralari topla", uncheckimage), ButtonStyle);
        GUI.Button(new Rect(0, acc * 9 - acc2 / 2, Screen.width, acc), new GUIContent(" 300", coinimage), ButtonStyle2);

        GUI.EndScrollView();
    }
}
