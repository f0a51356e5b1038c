// Jobs 1-16: the menu, its store, Info, HowToPlay and Missions, each driven by typed commands.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    // The settings fan's hit areas carry no texture or text of their own: fixed pixels (boy = 720).
    const string SettingsIcon = "tap 108 612", SoundIcon = "tap 351 627", MusicIcon = "tap 279 460", ControllerIcon = "tap 105 387";

    /// <summary>
    /// Reads the stored total each time rather than caching it, so every assertion sees what the
    /// scene last wrote under "Player Total Coin".
    /// </summary>
    static int Coins { get { return PlayerPrefs.GetInt("Player Total Coin"); } }

    /// <summary>The topmost button or box drawn with this text, texture or style.</summary>
    static DrawnItem Item(string name)
    {
        // Later draw calls paint over earlier ones, so Last gives the topmost match. A match on
        // Text, Texture or Style lets one helper find labelled buttons, icons and styled boxes.
        // Labels and other kinds are skipped. If nothing matches, Last throws and the test fails
        // at the lookup.
        return GUI.Drawn.Last(d => (d.Kind == "Button" || d.Kind == "Box") && (d.Text == name || d.Texture == name || d.Style == name));
    }

    /// <summary>
    /// Unlike Item, this checks every drawn kind and never looks at Rect, so an item that has slid
    /// off screen still counts as shown.
    /// </summary>
    static bool Shows(string name) { return GUI.Drawn.Any(d => d.Text == name || d.Texture == name); }

    /// <summary>
    /// Gives the centre of the rect; for Rect(100, 600, 200, 40) it gives "200 620". Invariant
    /// formatting keeps a dot as the decimal mark, so the command parses the same under any
    /// culture.
    /// </summary>
    static string At(Rect r) { return FormattableString.Invariant($"{r.x + r.width / 2} {r.y + r.height / 2}"); }

    /// <summary>
    /// Taps the centre of the topmost match; the test fails here if the item is not drawn.
    /// </summary>
    static void Tap(string name) { Driver.Run("tap " + At(Item(name).Rect)); }

    /// <summary>The store rows' price/equip buttons, top to bottom.</summary>
    static DrawnItem[] Rows() { return GUI.Drawn.Where(d => d.Style == "ListStyle2").ToArray(); }

    /// <summary>
    /// Press, move and release all at x 700, so the list under the finger scrolls by toY − fromY.
    /// </summary>
    static void Drag(int fromY, int toY) { Driver.Run("touch 700 " + fromY, "touch 700 " + toY, "release"); }

    /// <summary>A failed purchase pushes the pressed button sideways for a few frames, then puts it back.</summary>
    static void AssertShakes(int row)
    {
        // The resting x of a row button is 1280 − 256 = 1024, a fifth of the screen width in from
        // the right edge.
        float rest = 1280 - 1280 / 5f;
        // Samples the row's x on four separate single frames, because a shake lasts only a few
        // frames.
        var xs = Enumerable.Range(0, 4).Select(i => { Driver.Run("frames 1"); return Rows()[row].Rect.x; }).ToList();
        // At least one sample must sit more than a pixel away from rest.
        Assert.Contains(xs, x => Math.Abs(x - rest) > 1);
        Driver.Run("wait 1");
        // After a second the button must be back at 1024, compared to one decimal place.
        Assert.Equal(rest, Rows()[row].Rect.x, 1);
    }

    /// <summary>The menu's second launch, with these coins.</summary>
    static void Launched(int coins)
    {
        // Start runs the first launch, which grants its coins. Setting the total afterwards and
        // loading the scene again gives a later launch that keeps this amount.
        Driver.Start("Menu");
        PlayerPrefs.SetInt("Player Total Coin", coins);
        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
    }

    [Fact]
    public void Job1_FirstLaunchGrantsCoinsOnceAndNormalisesSettings()
    {
        // The returned output collects the log text; ToString gives everything written so far,
        // across later scene loads too.
        var output = Driver.Start("Menu");
        Driver.Run("wait 1");
        Assert.Equal(4000, Coins);
        Assert.Equal(1, PlayerPrefs.GetInt("ILK_GIRIS"));
        // A first launch turns both sound settings on and picks JOY_R as the control type.
        Assert.Equal(new[] { "ACIK", "ACIK", "JOY_R" }, new[] { "SOUND_CHECK", "MUSIC_CHECK", "Control_TYPE" }.Select(k => PlayerPrefs.GetString(k)));
        Assert.Contains("GPGUI: Got Login Response: False", output.ToString());
        Assert.True(GameObject.Find("Main Camera").GetComponent<AudioSource>().isPlaying);
        Tap("Store");
        Assert.Equal("4000", Item("StyleForTotalCoin").Text);

        // Second launch: coins spent, music off, a control type from nowhere.
        PlayerPrefs.SetInt("Player Total Coin", 100);
        PlayerPrefs.SetString("MUSIC_CHECK", "KAPALI");
        // JOY_X is not a type the menu accepts, so this launch replaces it with JOY_R.
        PlayerPrefs.SetString("Control_TYPE", "JOY_X");
        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
        // The launch counter rises from 1 to 2, while the music setting chosen by the player is
        // kept.
        Assert.Equal(2, PlayerPrefs.GetInt("ILK_GIRIS"));
        Assert.Equal("KAPALI", PlayerPrefs.GetString("MUSIC_CHECK"));
        Assert.Equal("JOY_R", PlayerPrefs.GetString("Control_TYPE"));
        Assert.False(GameObject.Find("Main Camera").GetComponent<AudioSource>().isPlaying);
        // Over both launches only one login response is logged, so the second launch does not sign
        // in again.
        Assert.Single(output.ToString().Split('\n'), l => l.Contains("Got Login Response"));
        Tap("Store");
        Assert.Equal("100", Item("StyleForTotalCoin").Text);
    }

    [Fact]
    public void Job2_PlayLoadsTutorialUntilItIsDoneThenGameplay()
    {
        Driver.Start("Menu");
        Driver.Run("wait 1");
        // In the menu the banner sits at the top. Pressing Play moves it to the bottom and shows
        // it before the next scene runs.
        Assert.Equal(AdvertisementHandler.Position.TOP, AdvertisementHandler.Vertical);
        Tap("Play");
        Assert.Equal("Tutorial", Application.loadedLevelName);
        Assert.Equal(AdvertisementHandler.Position.BOTTOM, AdvertisementHandler.Vertical);
        Assert.True(AdvertisementHandler.Shown);

        // With Tutorial stored as 0, the same tap goes to Gameplay instead.
        PlayerPrefs.SetInt("Tutorial", 0);
        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
        Tap("Play");
        Assert.Equal("Gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void Job3_SettingsFanTogglesSoundAndMusic()
    {
        Driver.Start("Menu");
        // The sound icon is tapped while the fan is still closed, and the setting must not change.
        Driver.Run("wait 1", SoundIcon);
        Assert.Equal("ACIK", PlayerPrefs.GetString("SOUND_CHECK")); // the fan is closed: its icons don't answer
        // The second command gives the fan a second to slide its icons onto the screen.
        Driver.Run(SettingsIcon, "wait 1");
        Assert.InRange(GUI.Drawn.Single(d => d.Texture == "Sound_ON").Rect.x, 0, 1280);
        Driver.Run(SoundIcon);
        Assert.Equal("KAPALI", PlayerPrefs.GetString("SOUND_CHECK"));
        Assert.True(Shows("Sound_OFF"));
        Driver.Run(SoundIcon);
        Assert.Equal("ACIK", PlayerPrefs.GetString("SOUND_CHECK"));

        AudioSource music = GameObject.Find("Main Camera").GetComponent<AudioSource>();
        Driver.Run(MusicIcon);
        Assert.Equal("KAPALI", PlayerPrefs.GetString("MUSIC_CHECK"));
        Assert.False(music.isPlaying);
        Assert.True(Shows("Music_OFF"));
        Driver.Run(MusicIcon);
        // The music is started again, not just unmuted: the screen log shows a fresh play call.
        Assert.Contains("sound play MenuMusic on Main Camera", Driver.Screen());
        Assert.True(music.isPlaying);

        // A second settings tap folds the fan; after two seconds the sound icon has moved past the
        // left edge.
        Driver.Run(SettingsIcon, "wait 2");
        Assert.True(GUI.Drawn.Single(d => d.Texture == "Sound_ON").Rect.x < 0);
    }

    [Fact]
    public void Job4_ControllerSelectionSpeedAndTiltCalibration()
    {
        Driver.Start("Menu");
        // The fan has to be open before the controller icon answers, and the panel it opens hides
        // Play.
        Driver.Run("wait 1", SettingsIcon, "wait 1", ControllerIcon);
        Assert.True(Shows("Joystick Control") && Shows("Tilt Control"));
        Assert.False(Shows("Play"));
        Driver.Run("tap 800 650"); // two thirds along the slider from 1 to 2.5
        Tap("ControllerSelectionCloseButton");
        // The tap two thirds of the way along the slider gives 1 + (2/3)(2.5 − 1) = 2.0, stored
        // when the panel closes and checked to two decimals.
        Assert.Equal(2f, PlayerPrefs.GetFloat("controlspeed"), 2);
        Assert.True(Shows("Play"));

        // Each close or choice shuts the panel, so the fan and the controller icon are opened
        // again before every choice.
        Driver.Run(SettingsIcon, "wait 1", ControllerIcon);
        Tap("ControllerJoyStick");
        Assert.Equal("JOY_R", PlayerPrefs.GetString("Control_TYPE"));
        Driver.Run(SettingsIcon, "wait 1", ControllerIcon);
        Tap("ControllerTilt");
        Assert.Equal("JOY_L", PlayerPrefs.GetString("Control_TYPE"));
        // Only the tilt choice leads on to the calibration screen.
        Assert.True(Shows("Callibrate"));

        // The first tilt reading goes with a tap on the instruction text, which does not store
        // anything.
        Driver.Run("tilt -0.1 0 -0.9", "frames 1");
        Tap("Try to hold in YELLOW area!");
        Assert.False(PlayerPrefs.HasKey("Callibrated_X"));
        // The reading taken when Done is pressed is stored. X and Z are saved and checked to three
        // decimals, and the menu comes back.
        Driver.Run("tilt -0.6 0 -0.8", "frames 1");
        Tap("Done");
        Assert.Equal(-0.6f, PlayerPrefs.GetFloat("Callibrated_X"), 3);
        Assert.Equal(-0.8f, PlayerPrefs.GetFloat("Callibrated_Z"), 3);
        Assert.True(Shows("Play"));
    }

    [Fact]
    public void Job5_EscapeAsksBeforeQuitting()
    {
        var output = Driver.Start("Menu");
        Driver.Run("wait 1", "key Escape");
        Assert.True(Shows("Are you sure to exit ?"));
        Assert.False(Shows("Play"));
        Tap("No");
        Assert.False(Shows("Are you sure to exit ?"));
        Assert.True(Shows("Play"));
        // Escape opens the same dialog again after it was dismissed with No.
        Driver.Run("key Escape");
        Tap("Yes");
        // Yes both flags the quit and writes Application.Quit to the log.
        Assert.True(Engine.QuitRequested);
        Assert.Contains("Application.Quit", output.ToString());
    }

    [Fact]
    public void Job6_LeaderboardSignsInAndLaterReportsTheScore()
    {
        // A launch after one that never got a sign-in answer: nothing is reported.
        var output = Driver.Start("Menu");
        // The counter set to 1 makes the reload count as a later launch, with no sign-in answer on
        // record.
        PlayerPrefs.SetInt("ILK_GIRIS", 1);
        PlayerPrefs.SetString("Play_Service", string.Empty);
        Engine.LoadScene("Menu");
        Driver.Run("wait 4");
        // Four seconds after this launch no score report has been made.
        Assert.DoesNotContain("OnSubmitScore", output.ToString());

        // The icon signs in first and then opens the leaderboard, as the two log lines right after
        // each other show. It then stores "Girdi".
        Tap("LeaderBoardIcon");
        Assert.Contains("GPGUI: Got Login Response: False" + Environment.NewLine + "NerdGPG: leaderboard YOUR_LEADERBOARD_ID", output.ToString());
        Assert.Equal("Girdi", PlayerPrefs.GetString("Play_Service"));

        // The stand-in's user stays signed out: the next launch asks again and the report is refused.
        PlayerPrefs.SetInt("Player Best Score", 1234);
        Engine.LoadScene("Menu");
        // The report is not sent by 3.5 s but is sent by 4 s, so it falls in that half second
        // after loading.
        Driver.Run("wait 3.5");
        Assert.DoesNotContain("OnSubmitScore", output.ToString());
        Driver.Run("wait 0.5");
        Assert.Contains("GPGUI: OnSubmitScore: False", output.ToString());
    }

    [Fact]
    public void Job7_FreeCoinsWithoutAndWithAVideo()
    {
        Driver.Start("Menu");
        Driver.Run("wait 1");
        Tap("FreeCoinButton");
        // With no video on offer the amount is blank, which leaves the two spaces in the prompt.
        Assert.True(Shows("Watch a video to earn  coins"));
        Assert.False(Shows("Play"));
        Tap("No");
        Assert.True(Shows("Play"));
        Tap("FreeCoinButton");
        Tap("Yes");
        Assert.True(Shows("Sorry ! There is no available video right now !"));
        Tap("Ok");
        Assert.True(Shows("Play"));
        // Neither answer changes the coin total when no video exists.
        Assert.Equal(4000, Coins);
        // A video that the plug-in reports as failed closes the dialog and gives Play back.
        Tap("FreeCoinButton");
        // A failed result reported straight to the callback ends the dialog within one frame.
        AdColony.OnV4VCResult(false, "YOUR_ADCOLONY_ZONE_ID", 0);
        Driver.Run("frames 1");
        Assert.True(Shows("Play"));

        // Once a video with a 250-coin reward is on offer, the prompt shows that amount and Yes
        // pays it: 4000 + 250 = 4250.
        AdColony.MakeVideoAvailable("YOUR_ADCOLONY_ZONE_ID", 250);
        Tap("FreeCoinButton");
        Assert.True(Shows("Watch a video to earn 250 coins"));
        Tap("Yes");
        Assert.True(Shows("Thanks for watching the sponsored video. You earned 250 coins."));
        Assert.Equal(4250, Coins);
        Tap("Ok");
        Assert.True(Shows("Play"));
    }

    [Fact]
    public void Job8_TouchSlidesHelpPanelsInAndOut()
    {
        Driver.Start("Menu");
        Driver.Run("wait 1");
        // The help panel's x is read on each call, so later asserts see where it has moved.
        Func<float> help = () => GUI.Drawn.Single(d => d.Texture == "HowtoPlay").Rect.x;
        Assert.True(Shows("MainMenu"));
        // At −360 the panel lies just left of the screen; 360 is its width, as the MoreCoin range
        // 0 to 920 also shows.
        Assert.Equal(-360, help());
        // One tap slides the help panel in to x 144 within a second, and the coin panel comes in
        // with it.
        Driver.Run("tap 900 200", "wait 1");
        Assert.Equal(144, help());
        Assert.InRange(GUI.Drawn.Single(d => d.Texture == "MoreCoin").Rect.x, 0, 1280 - 360);
        // A second touch does not put the retreat off: it comes 3 s after the first.
        Driver.Run("tap 900 200", "wait 2.5");
        // The first tap came 3.5 s ago, so the panel is part way out. Timing from the second tap
        // would still have it fully in.
        Assert.InRange(help(), -359, 143);
        Driver.Run("wait 1");
        // By 4.5 s it is all the way back off screen.
        Assert.True(help() <= -360);
    }

    [Fact]
    public void Job9_InfoHowToStoreLogoAndTheLogFile()
    {
        var output = Driver.Start("Menu");
        Driver.Run("wait 1");
        // Tapping the logo hands a web address to the engine to open.
        Tap("Logo");
        Assert.Contains("http://www.braberel.example", Engine.OpenedUrls);
        Tap("Store");
        Assert.True(Shows("Clothes"));
        Assert.False(Shows("Play"));
        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
        Tap("Info");
        Assert.Equal("Info", Application.loadedLevelName);
        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
        Tap("HowTo");
        Assert.Equal("Tutorial", Application.loadedLevelName);

        // DebugLog writes where its folder exists, as on the phone; without it, logging goes on.
        Assert.DoesNotContain("Log handler", output.ToString());
        const string folder = "/sdcard/WalkingText";
        // Records the topmost folder in the path that does not exist yet, or null if both already
        // exist. Cleanup then removes only what the test made, and a recursive delete of the
        // parent also takes the folder.
        string made = new[] { Path.GetDirectoryName(folder), folder }.FirstOrDefault(d => !Directory.Exists(d));
        Directory.CreateDirectory(folder);
        string file = Path.Combine(folder, "Game Documentation.txt");
        try
        {
            Driver.Start("Menu");
            Driver.Run("wait 1");
            Tap("FreeCoinButton");
            Tap("Yes");
            // Every message is written on its own line with four asterisks in front. The file
            // holds exactly the two messages from this launch.
            Assert.Equal("****GPGUI: Got Login Response: False" + Environment.NewLine + "****V4VC Ad Not Available" + Environment.NewLine, File.ReadAllText(file));
        }
        finally
        {
            Engine.LoadScene("Info");
            File.Delete(file);
            // This runs in finally, so the folders are removed even when an assertion above fails.
            if (made != null) Directory.Delete(made, true);
        }
    }

    [Fact]
    public void Job10_StoreClothesBuyEquipAndTooFewCoins()
    {
        Driver.Start("Menu");
        Driver.Run("wait 1");
        Tap("Store");
        // 7500 is more than the 4000 coins held, so nothing is bought and the third row shakes
        // instead.
        Tap("7500");
        Assert.Equal(4000, Coins);
        Assert.Equal(0, PlayerPrefs.GetInt("CL_shoe2"));
        AssertShakes(2);

        // Drags the list 400 px up so the 1500 item comes within reach.
        Drag(600, 200);
        // The purchase sound is already on screen while the finger is still down. Coins are
        // checked after release: 4000 − 1500 = 2500.
        Driver.Run("touch " + At(Item("1500").Rect));
        Assert.Contains("sound one-shot SatinAlindi on Main Camera", Driver.Screen());
        Driver.Run("release");
        Assert.Equal(2500, Coins);
        Assert.Equal(1, PlayerPrefs.GetInt("CL_eyeglasses"));
        Assert.Equal("2500", Item("StyleForTotalCoin").Text);
        Tap(" Equip"); // a second press of the bought badge wears it and costs nothing
        Assert.Equal(1, PlayerPrefs.GetInt("CL_equiped_eyeglasses"));
        Assert.Equal(2500, Coins);
        Tap(" Unequip");
        Assert.Equal(0, PlayerPrefs.GetInt("CL_equiped_eyeglasses"));
        Assert.True(Shows(" Equip"));

        // 4500 is more than 2500, so the hat stays unbought and row 3 shakes.
        Tap("4500");
        Assert.Equal(2500, Coins);
        Assert.Equal(0, PlayerPrefs.GetInt("CL_hat"));
        AssertShakes(3);
    }

    [Fact]
    public void Job11_StoreUpgradesLadderFullAndTooFewCoins()
    {
        Launched(8000);
        // The level is set before the store opens, so the first row's price reads 6300 at level 4.
        PlayerPrefs.SetInt("NOSARTTIRMADEGERI", 4);
        Tap("Store");
        Tap("Upgrades");
        Assert.Equal("6300", Rows()[0].Text);
        Driver.Run("tap " + At(Rows()[0].Rect));
        // 8000 − 6300 = 1700, and the row then reads Full. A further tap costs nothing and leaves
        // the level at 5.
        Assert.Equal(1700, Coins);
        Assert.Equal("Full", Rows()[0].Text);
        Driver.Run("tap " + At(Rows()[0].Rect));
        Assert.Equal(1700, Coins);
        Assert.Equal(5, PlayerPrefs.GetInt("NOSARTTIRMADEGERI"));

        for (int row = 1; row < 7; row++)
        {
            // Rows from the fourth on are scrolled into view before they are tapped.
            if (row == 3) Drag(650, 50);
            Driver.Run("tap " + At(Rows()[row].Rect));
        }
        // The six first-level prices add up to 1425, leaving 1700 − 1425 = 275.
        Assert.Equal(1700 - 300 - 225 - 150 - 225 - 275 - 250, Coins);
        Assert.All(new[] { "CANAZALTMADEGERI", "KUTUORANI", "POOBARORANI", "COINMAGNET", "SHIELD", "HEADSTART" },
            key => Assert.Equal(1, PlayerPrefs.GetInt(key)));
        // Each next price is three times the first: 300 becomes 900, 225 becomes 675, 150 becomes
        // 450, 275 becomes 825 and 250 becomes 750.
        Assert.Equal(new[] { "Full", "900", "675", "450", "675", "825", "750" }, Rows().Select(r => r.Text));

        Driver.Run("tap " + At(Rows()[3].Rect)); // 450 for the poo bar, with 275 coins
        Assert.Equal(275, Coins);
        Assert.Equal(1, PlayerPrefs.GetInt("POOBARORANI"));
        AssertShakes(3);
    }

    [Fact]
    public void Job12_StorePowerUpsBuyOnceEquipOneAtATime()
    {
        Launched(1300);
        Tap("Store");
        Tap("PowerUps");
        Tap("600");
        // 1300 − 600 = 700, then the second power-up costs 650, leaving 50.
        Assert.Equal(700, Coins);
        Assert.Equal(1, PlayerPrefs.GetInt("PU_health"));
        Tap(" Equip");
        Assert.Equal(1, PlayerPrefs.GetInt("PU_equiped"));
        Tap("650");
        Tap(" Equip");
        // Equipping the second power-up unequips the first, so only row 2 reads Unequip.
        Assert.Equal(2, PlayerPrefs.GetInt("PU_equiped"));
        Assert.Equal(new[] { " Equip", " Unequip", "1500" }, Rows().Take(3).Select(r => r.Text));
        Assert.Equal(50, Coins);

        // 1500 is more than 50, so headstart stays unbought and row 2 shakes.
        Tap("1500");
        Assert.Equal(50, Coins);
        Assert.Equal(0, PlayerPrefs.GetInt("PU_headstart"));
        AssertShakes(2);
        Tap(" Unequip");
        // Unequipping leaves no power-up worn, stored as 0.
        Assert.Equal(0, PlayerPrefs.GetInt("PU_equiped"));
    }

    [Fact]
    public void Job13_StoreBackButtonAndEscapeReturnToTheMenu()
    {
        var output = Driver.Start("Menu");
        Driver.Run("wait 1");
        Tap("Store");
        Tap("Back");
        Assert.True(Shows("Play"));
        Assert.False(Shows("Clothes"));
        Driver.Run("wait 1");
        Tap("Store");
        // In the store, Escape goes back to the menu and does not raise the exit dialog.
        Driver.Run("key Escape");
        Assert.True(Shows("Play"));
        Assert.False(Shows("Are you sure to exit ?"));
        // One load from Start, one from Back and one from Escape: both ways out reload the scene.
        Assert.Equal(3, output.ToString().Split('\n').Count(l => l.StartsWith("Loaded scene Menu")));
    }

    [Fact]
    public void Job14_InfoCreditsScrollAndReturn()
    {
        Driver.Start("Info");
        Driver.Run("frames 1");
        Assert.Contains("sound play InfoMusic on Main Camera", Driver.Screen());
        Func<float> credits = () => GUI.Drawn.Single(d => d.Text == "CREDITS").Rect.y;
        // The credits start at y 360 and scroll up by themselves, 40 to 50 px in the first second.
        Assert.Equal(360, credits());
        Driver.Run("wait 1");
        float scrolled = 360 - credits();
        Assert.InRange(scrolled, 40, 50);
        // A 100 px upward drag moves them 100 to 102 px further, as frames pass during the drag.
        Driver.Run("touch 640 400", "touch 640 300");
        Assert.InRange(credits(), 360 - scrolled - 102, 360 - scrolled - 100);
        float held = credits();
        Driver.Run("frames 30");
        // While the finger is held the automatic scroll stops, and thirty frames leave them where
        // they are.
        Assert.Equal(held, credits());
        Driver.Run("release");
        Tap("BackButton");
        Assert.Equal("Menu", Application.loadedLevelName);

        Driver.Start("Info");
        Driver.Run("wait 1", "key Escape");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void Job15_HowToPlayPagesScrollAndReturn()
    {
        Driver.Start("HowToPlay");
        Driver.Run("frames 1");
        Func<float> bar = () => GUI.Drawn.Single(d => d.Text == "Tutorial").Rect.y;
        Assert.Equal(0, bar());
        Drag(600, 100);
        // A 500 px drag up moves the page by exactly 500.
        Assert.Equal(-500, bar());
        // The last tip sits at y 5362 after that drag.
        Assert.Equal(5362, GUI.Drawn.Single(d => d.Text == " You can upgrade your bird's skills and make it more powerful! ").Rect.y);
        Drag(100, 700);
        // Dragging 600 px down stops at 0 and does not go on to +100.
        Assert.Equal(0, bar());
        Tap("BackButton");
        Assert.Equal("Menu", Application.loadedLevelName);

        Driver.Start("HowToPlay");
        Driver.Run("frames 1", "key Escape");
        Assert.Equal("Menu", Application.loadedLevelName);
    }

    [Fact]
    public void Job16_MissionsShowCoinsFadeAndReturn()
    {
        Driver.Start("Missions");
        // The total is set after the first load; the reload then shows it in the MissionsStyle2
        // box.
        PlayerPrefs.SetInt("Player Total Coin", 1234);
        Engine.LoadScene("Missions");
        Driver.Run("frames 1");
        Assert.Equal("1234", Item("MissionsStyle2").Text);
        Assert.True(Shows(" Collect 50 coin in a one game"));

        GameObject.Find("MissionController").GetComponent<MissionController>().FadeOut("Mission complete", 0.01f);
        // With a step of 0.01 per frame, fifty frames bring text and check icon down from 1 to
        // 0.50.
        Driver.Run("frames 50");
        Assert.Contains("GUIText MissionController \"Mission complete\" alpha=0.50", Driver.Screen());
        Assert.Contains("GUITexture MissionController tex=check alpha=0.50", Driver.Screen());
        Driver.Run("wait 1");
        // A second later the alpha has reached 0.00.
        Assert.Contains("alpha=0.00", Driver.Screen());

        Tap("Back");
        Assert.Equal("Menu", Application.loadedLevelName);
        Driver.Start("Missions");
        // Escape on the missions screen also loads the menu.
        Driver.Run("frames 1", "key Escape");
        Assert.Equal("Menu", Application.loadedLevelName);
    }
}
