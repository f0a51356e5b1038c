// The menu-side scenes: Menu (with the store on its camera), Info, HowToPlay and Missions.
using UnityEngine;

public static partial class Scenes
{
    static void Menu()
    {
        // First, so that its log callback is in place before the menu's Awake signs in.
        new GameObject("DebugLog").AddComponent<DebugLog>();
        GameObject cam = MenuCamera("MenuMusic");
        // MainMenuScript.Start turns the free-coins object on; the store's scripts leave it off.
        var adColony = new GameObject("AdColony");
        adColony.AddComponent<MyV4VC>();
        adColony.SetActive(false);
        cam.AddComponent<MainMenuScript>().AdColonyObject = adColony;
        var store = cam.AddComponent<UpgradeScene>();
        store.AdColonyObject = adColony;
        store.enabled = false;
        cam.AddComponent<MainMenuBackGround>();
        cam.AddComponent<MainMenuTouchForSlideGui>();
        cam.AddComponent<MarketScriptForMusic>();
    }

    static void Info() { MenuCamera("InfoMusic").AddComponent<InfoScene>(); }

    static void HowToPlay() { MenuCamera(null).AddComponent<HowToPlayScript>(); }

    static void Missions()
    {
        MenuCamera(null).AddComponent<MissionsScript>();
        var fading = new GameObject("MissionController");
        fading.transform.position = new Vector3(0.5f, 0.5f, 0);
        var controller = fading.AddComponent<MissionController>();
        controller.fadingguitext = fading.AddComponent<GUIText>();
        controller.fadingguitexture = fading.AddComponent<GUITexture>();
    }

    /// <summary>The "Main Camera" object, with a looping music source when a clip is named.</summary>
    static GameObject MenuCamera(string music)
    {
        var go = new GameObject("Main Camera");
        go.AddComponent<Camera>();
        if (music != null)
        {
            var source = go.AddComponent<AudioSource>();
            source.clip = new AudioClip { name = music };
            source.loop = true;
        }
        return go;
    }
}
