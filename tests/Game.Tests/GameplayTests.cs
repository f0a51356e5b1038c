// The Gameplay scene's jobs (18-27 of shared/jobs.md), each driven from the scene as Play opens it,
// by typed commands like a player's.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the Gameplay tests share: the scene as Play opens it, the bird, steering, taps.</summary>
static class Run
{
    public static GameController C { get { return GameController.Instance; } }
    public static GameObject Bird { get { return GameObject.Find("Bird"); } }
    public static Can Energy { get { return Bird.GetComponent<Can>(); } }

    /// <summary>Menu's first launch (controls, sound, music set), then Gameplay as Play opens it.</summary>
    public static StringWriter Gameplay(string control = "JOY_R")
    {
        StringWriter output = Driver.Start("Menu");
        PlayerPrefs.SetInt("Tutorial", 0);
        PlayerPrefs.SetString("Control_TYPE", control);
        Engine.LoadScene("Gameplay");
        return output;
    }

    /// <summary>Runs frames one by one until the condition holds (at most max); false if it never did.</summary>
    public static bool Until(Func<bool> condition, int max = 3600)
    {
        for (int i = 0; i < max; i++)
        {
            if (condition()) return true;
            Driver.Run("frames 1");
        }
        return condition();
    }

    /// <summary>
    /// Steers with the joystick (anchored at 1200,400, clear of the cards) to height y and lets go
    /// there, or, given a condition, holds that height until it is met (at most max frames).
    /// </summary>
    public static bool FlyTo(float y, Func<bool> until = null, int max = 600)
    {
        Driver.Run("touch 1200 400");
        bool met = false;
        for (int i = 0; i < max && !met; i++)
        {
            float dy = y - Bird.transform.position.y;
            met = until == null ? Math.Abs(dy) < 1 : until();
            // Far off: up to 110 px from the anchor; near: the least push that beats gravity.
            int offset = Math.Abs(dy) >= 1 ? (int)(Math.Sign(dy) * Mathf.Clamp(Math.Abs(dy) * 10, 30, 110)) : dy > 0 ? 15 : -15;
            if (!met) Driver.Run("touch 1200 " + (400 - offset));
        }
        Driver.Run("release");
        return met;
    }

    /// <summary>Flies to each food group as it comes (at most max groups) until the condition holds.</summary>
    public static bool Eat(Func<bool> done, int max = 12)
    {
        for (int n = 0; n < max && !done(); n++)
        {
            Transform food = null;
            if (!Until(() => (food = Ahead("FoodPrefab")) != null, 900)) return false;
            FlyTo(food.position.y);
            Until(() => !food || food.position.x < -225 || done(), 300);
        }
        return done();
    }

    /// <summary>The nearest active object of that name still ahead of the bird.</summary>
    public static Transform Ahead(string name)
    {
        return Engine.SceneObjects().Where(g => g.activeInHierarchy && g.name == name && g.transform.position.x > -200)
            .Select(g => g.transform).OrderBy(t => t.position.x).FirstOrDefault();
    }

    /// <summary>The first active spawned object (a clone) whose name starts so.</summary>
    public static GameObject Find(string prefix)
    {
        return Engine.SceneObjects().FirstOrDefault(g => g.activeInHierarchy && g.name.StartsWith(prefix) && g.name.EndsWith("(Clone)"));
    }

    public static bool Drawn(string texture) { return GUI.Drawn.Any(d => d.Texture == texture); }
    public static bool Shown(string text) { return GUI.Drawn.Any(d => d.Text == text); }

    /// <summary>Taps a card where the card camera shows it.</summary>
    public static void TapCard(string name)
    {
        Vector2 p = GameObject.Find("KartKamera").GetComponent<Camera>().WorldToGuiPoint(GameObject.Find(name).transform.position);
        Driver.Run("tap " + (int)p.x + " " + (int)p.y);
    }
}

public class GameplayTests
{
    [Fact]
    public void Job18_JoystickAndTiltSteerTheBird()
    {
        Run.Gameplay();
        float start = Run.Bird.transform.position.y;
        // The first touch on the right sets the anchor; 100 px above it is the strongest lift.
        Driver.Run("touch 1100 400", "touch 1100 300", "frames 30");
        Assert.True(Run.C.KusYukari);
        Assert.Equal(15, Run.C.KusForce);
        Assert.True(Run.Drawn("forjoysticCircle"));
        float high = Run.Bird.transform.position.y;
        Assert.True(high > start + 5);
        Driver.Run("touch 1100 470", "frames 60");
        Assert.True(Run.C.KusAsagi);
        Assert.Equal(5, Run.C.KusForce);
        Assert.True(Run.Bird.transform.position.y < high - 3);
        Driver.Run("release");
        Assert.False(Run.C.KusYukari || Run.C.KusAsagi);
        Assert.False(Run.Drawn("forjoysticCircle"));
        // A finger that drags into the poo side and lifts there lets go of the joystick too.
        Driver.Run("touch 1100 400", "touch 1100 300", "touch 200 300", "release");
        Assert.False(Run.C.KusYukari || Run.C.KusAsagi);
        Assert.False(Run.Drawn("forjoysticCircle"));

        // Tilt: the difference from the saved calibration picks the direction and the force.
        Run.Gameplay("JOY_L");
        PlayerPrefs.SetFloat("Callibrated_X", 0.1f);
        PlayerPrefs.SetFloat("Callibrated_Z", -0.5f);
        start = Run.Bird.transform.position.y;
        Driver.Run("tilt 0.4 0 -0.6", "frames 30");
        Assert.True(Run.C.KusYukari);
        Assert.Equal(15, Run.C.KusForce);
        high = Run.Bird.transform.position.y;
        Assert.True(high > start + 5);
        Driver.Run("tilt -0.1 0 -0.4", "frames 120");
        Assert.True(Run.C.KusAsagi);
        Assert.Equal(4.2f, Run.C.KusForce);
        Assert.True(Run.Bird.transform.position.y < high - 3);
    }

    [Fact]
    public void Job19_TheWorldScrollsInAndIsRemovedAtTheEdge()
    {
        Run.Gameplay();
        GameObject cloud = null, second = GameObject.Find("Zemin2"), houses = GameObject.Find("Houses");
        Assert.True(Run.Until(() => (cloud = Run.Find("Bulut(Clone)")) != null));
        float x = cloud.transform.position.x, housesX = houses.transform.position.x;
        Assert.True(x > -110);
        // 10 units a second for each unit of gameSpeed (5): 25 in half a second; the houses 3x speed.
        Driver.Run("frames 30");
        Assert.Equal(x - 25, cloud.transform.position.x, 1);
        Assert.Equal(housesX - 7.5f, houses.transform.position.x, 1);
        Assert.True(GameObject.Find("Mountain").renderer.material.mainTextureOffset.x > 0);
        // When the body meets the first piece's level trigger, the second piece is put where it ends.
        float was = second.transform.position.x;
        Assert.True(Run.Until(() => { bool moved = second.transform.position.x > was; was = second.transform.position.x; return moved; }, 120));
        Assert.Equal(195.8f, second.transform.position.x, 3);
        Assert.Equal(3, Run.C.countforchange);
        // The cloud goes on to the destroyer beyond the left edge.
        Vector3 last = Vector3.zero;
        Assert.True(Run.Until(() => { if (cloud) last = cloud.transform.position; return !cloud; }, 600));
        Assert.True(last.x < -270);
        Assert.NotNull(GameObject.Find("1.1.Trigger"));
    }

    [Fact]
    public void Job20_EnergyDrainsByLevelTreesAndFoodChangeItAndBelowZeroTheBirdDies()
    {
        Run.Gameplay();
        PlayerPrefs.SetInt("CANAZALTMADEGERI", 5);
        Driver.Run("frames 10");
        // The first attacking tree (due after 350 units) is made due now; it comes at the bird's height.
        GameObject.Find("GameController").GetComponent<SaldiranAgacUretme>().b = 0;
        float energy = Run.Energy.toplam;
        Driver.Run("frames 60");
        Assert.Equal(energy - 6, Run.Energy.toplam, 2);
        Assert.True(Run.Drawn("Sol_90"));
        Assert.True(Run.Until(() => { bool hit = Run.Energy.toplam < energy - 25; energy = Run.Energy.toplam; return hit; }, 300));
        Assert.Contains("play agac on S_agac(Clone)", Engine.Sounds);
        Assert.True(Run.Bird.rigidbody.velocity.y < -1);
        // The tree strikes (then draws back, below).
        Animation tree = GameObject.Find("S_agac(Clone)").animation;
        Assert.True(tree.IsPlaying("AgacSaldiri"));
        // Then a food at its height: eaten, it gives 20 back.
        Assert.True(Run.Until(() => { bool up = Run.Energy.toplam > energy; energy = Run.Energy.toplam; return up; }, 400));
        Assert.Contains("one-shot YemSesi on Bird", Engine.Sounds);
        Assert.True(Run.Until(() => tree.IsPlaying("AgacGeriCekilme"), 90));
        Run.Energy.toplam = 0.3f;
        Assert.True(Run.Until(() => Run.Drawn("Sol_0") && Run.Drawn("Sag_0"), 10));
        Assert.True(Run.Until(() => Run.C.playerDead, 10));
        Driver.Run("frames 1");
        Assert.False(Run.Drawn("Sol_0"));
        Assert.NotNull(GameObject.Find("BosKart"));
    }

    [Fact]
    public void Job21_PooDropsWhileTheBarHoldsFoodFillsItAndTheBlockedAndRapidStates()
    {
        Run.Gameplay();
        Driver.Run("frames 1");
        Assert.True(Run.Drawn("normal3"));
        Driver.Run("tap 200 500");
        Assert.Equal(1, Count("Bok(Clone)"));
        Assert.True(Run.Drawn("normal2"));
        Driver.Run("key Space", "tap 200 500");
        Assert.Equal(3, Count("Bok(Clone)"));
        Assert.True(Run.Drawn("empty"));
        // With the bar empty, a poo tap or Space drops nothing.
        Driver.Run("tap 200 500", "key Space");
        Assert.Equal(3, Count("Bok(Clone)"));

        // Seven foods a step at POOBARORANI 5 (the count starts at 1); a shield keeps the flight safe.
        PlayerPrefs.SetInt("POOBARORANI", 5);
        PlayerPrefs.SetInt("SHIELD", 5);
        PlayerPrefs.SetInt("PU_equiped", 5);
        Driver.Run("key E");
        Assert.True(Run.Eat(() => PooBarScript.arttir == 1, 20));
        Driver.Run("frames 1");
        Assert.True(Run.Drawn("normal1"));

        // Rapid: a tap pours "Ishal" every frame while the bar counts down, then the state ends.
        PooBarScript.ishal = true;
        Driver.Run("tap 200 500", "frames 20");
        Assert.True(Count("Ishal(Clone)") > 5);
        Assert.False(PooBarScript.ishal);
        Assert.Equal(0, PooBarScript.arttir);

        // Blocked (overfed past 10): only some taps get anything out.
        PooBarScript.arttir = 11;
        Driver.Run("frames 1");
        Assert.True(Run.Drawn("kabiz10"));
        int before = Count("Bok(Clone)");
        for (int i = 0; i < 8; i++) Driver.Run("tap 200 500");
        int dropped = Count("Bok(Clone)") - before;
        Assert.InRange(dropped, 1, 7);
        Assert.Equal(11 - 1 - dropped, PooBarScript.arttir);

        // Rapid again: a second tap while the bar counts down starts no other count, so once the
        // state is over the bar stays empty.
        PooBarScript.ishal = true;
        PooBarScript.arttir = 10;
        Driver.Run("tap 200 500", "frames 10", "tap 200 500");
        Assert.True(Run.Until(() => !PooBarScript.ishal, 60));
        Assert.False(Run.Until(() => PooBarScript.arttir != 0, 20));
    }

    static int Count(string name) { return Engine.SceneObjects().Count(g => g.activeInHierarchy && g.name == name); }

    [Fact]
    public void Job22_PooOnAPersonAndStonesFromReversedWalkersPast3000m()
    {
        Run.Gameplay();
        GameObject person = null;
        Assert.True(Run.Until(() => (person = Run.Find("Eleman")) != null && person.transform.position.x < -125, 900));
        // Lead the walker by its speed: the poo takes about 0.82 s to come down.
        float x = person.transform.position.x;
        Driver.Run("frames 1");
        float speed = (x - person.transform.position.x) * 60;
        Assert.True(Run.Until(() => person.transform.position.x <= -219 + speed * 0.82f, 200));
        Driver.Run("tap 200 500");
        Assert.True(Run.Until(() => Run.C.shooted == 1, 90));
        var human = person.GetComponent<HumanScript>();
        Animation animation = person.transform.Find("ElemanModel").animation;
        Assert.True(animation.IsPlaying("tepki") || animation.IsPlaying("tepki2") || animation.IsPlaying("tepki3"));
        Assert.Contains("one-shot BokSesi on " + person.name, Engine.Sounds);
        Assert.True(Run.Shown(human.tepkistring));

        // Past 3000 m a walker coming the other way may throw a stone as it meets the trigger
        // ahead of the bird; flying into its line costs 20 energy.
        Run.C.metre = 3100;
        PlayerPrefs.SetInt("CANAZALTMADEGERI", 5);
        float energy = 0;
        bool hit = false;
        Func<bool> hurt = () => { hit |= Run.Energy.toplam < energy - 15; energy = Run.Energy.toplam; return hit; };
        for (int i = 0; i < 5 && !hit; i++)
        {
            GameObject stone = null;
            Run.FlyTo(38);
            energy = Run.Energy.toplam;
            // A stone just thrown (not started yet) has no pushes.
            Assert.True(Run.Until(() => hurt() || (stone = Engine.SceneObjects().FirstOrDefault(g => g.name == "Tas(Clone)" && g.GetComponent<TasScript>().solaivme == 0)) != null, 1500));
            if (hit) break;
            Assert.Contains(Engine.SceneObjects(), g => g.name.StartsWith("Eleman") && g.name.EndsWith("(Clone)")
                && Math.Abs(g.transform.eulerAngles.y - 180) < 1 && g.transform.Find("ElemanModel").animation.IsPlaying("attack"));
            Driver.Run("frames 1");
            hurt();
            // It is pushed the same each frame, so it flies a straight line from where it starts.
            var push = stone.GetComponent<TasScript>();
            Vector3 from = stone.transform.position;
            Run.FlyTo(from.y + (push.yukariivme - 9.81f / 60) / push.solaivme * (-217 - from.x), () => hurt() | !stone, 200);
        }
        Assert.True(hit);
        Assert.False(Run.C.playerDead);
    }

    [Fact]
    public void Job23_CoinsAreTakenTheMagnetPullsThemAndTheBonusBarPays350()
    {
        Run.Gameplay();
        // The bonus bar steps at each 150 m (NOSARTTIRMADEGERI 0), from its first
        // image at 0 m; past its 14th it pays 350.
        Driver.Run("frames 1");
        Assert.True(Run.Drawn("n0"));
        for (int step = 1; step <= 14; step++)
        {
            Run.C.metre = 150 * step - 0.05f;
            Driver.Run("frames 2");
            if (step < 14) Assert.True(Run.Drawn("n" + step));
        }
        Assert.True(Run.Drawn("n0"));
        Assert.Equal(350, Run.C.Total_Coin_For_The_Game);

        Transform coin = null;
        Assert.True(Run.Until(() => (coin = Run.Ahead("CoinPrefab")) != null, 900));
        Assert.True(Run.FlyTo(coin.position.y, () => Engine.Sounds.Contains("one-shot CoinSound on Bird"), 300));
        Assert.True(Run.C.Total_Coin_For_The_Game > 350);
        // Two coins met in the same step both count.
        var two = Engine.SceneObjects().Where(g => g.activeInHierarchy && g.name == "CoinPrefab").Take(2).ToList();
        int taken = Run.C.Total_Coin_For_The_Game;
        foreach (GameObject pair in two) pair.transform.position = Run.Bird.transform.position;
        Driver.Run("frames 1");
        Assert.Equal(taken + 2, Run.C.Total_Coin_For_The_Game);

        // The magnet pulls the low coins that pass near the bird, off its line.
        PlayerPrefs.SetInt("PU_equiped", 4);
        Run.FlyTo(40);
        Driver.Run("key E");
        Assert.NotNull(GameObject.Find("CoinMagnet"));
        Assert.True(Run.Drawn("coinmagnet"));
        Assert.True(Run.Until(() => (coin = Run.Ahead("CoinPrefabLow")) != null && coin.position.x < -190 && Math.Abs(coin.position.y - 40) > 6, 900));
        int coins = Run.C.Total_Coin_For_The_Game;
        Assert.True(Run.Until(() => !coin, 120));
        Assert.Equal(coins + 1, Run.C.Total_Coin_For_The_Game);
        Assert.True(Run.Until(() => GameObject.Find("CoinMagnet") == null, 600));
    }

    [Fact]
    public void Job24_ASurpriseBoxGivesItsRandomEffectAndMessage()
    {
        Run.Gameplay();
        var spawner = GameObject.Find("GameController").GetComponent<SurpriseBoxYarat>();
        GameObject box = null;
        // A box is due each frame until the spawner's coin toss brings one.
        Assert.True(Run.Until(() => { spawner.timeToTriggerobstacle = 0; return (box = Run.Find("SurpriseBox")) != null; }, 60));
        // Flown into, it is gone, and its sound plays on where it was; this roll (seed 7) gives
        // 100 coins and says so.
        Assert.True(Run.FlyTo(box.transform.position.y, () => Engine.Sounds.Contains("play suprizkutu on One shot audio"), 400));
        Driver.Run("frames 1");
        Assert.False(box);
        Assert.True(GameObject.Find("One shot audio").audio.isPlaying);
        Assert.Equal(100, Run.C.Total_Coin_For_The_Game);
        Assert.True(Run.Shown("+100 coin"));
    }

    [Fact]
    public void Job25_ADoubleTapOrEUsesTheEquippedPowerUpOnce()
    {
        Run.Gameplay();
        Run.FlyTo(40);
        // A double tap on the right with nothing equipped only says so.
        Driver.Run("tap 1200 300", "tap 1200 300");
        Assert.True(Run.Shown("You don't have any power up"));

        // Health, by double tap: full energy, and it is spent.
        PlayerPrefs.SetInt("PU_equiped", 1);
        PlayerPrefs.SetInt("PU_health", 1);
        Driver.Run("frames 60", "tap 1200 300", "tap 1200 300");
        Assert.True(Run.Energy.toplam > 199);
        Assert.True(Run.Drawn("health"));
        Assert.Equal(0, PlayerPrefs.GetInt("PU_equiped"));
        Assert.Equal(0, PlayerPrefs.GetInt("PU_health"));

        // Boost, by E: four more on the poo bar; E again finds nothing.
        PlayerPrefs.SetInt("PU_equiped", 2);
        Driver.Run("key E");
        Assert.Equal(7, PooBarScript.arttir);
        Assert.True(Run.Drawn("boost"));
        Driver.Run("frames 100", "key E");
        Assert.Equal(7, PooBarScript.arttir);
        Assert.True(Run.Shown("You don't have any power up"));

        // Head start (only in the first 50 m): speed 40 with the shield on, until 750 m (HEADSTART
        // 0); then the speed eases back and the shield goes at 875 m.
        PlayerPrefs.SetInt("PU_equiped", 3);
        Driver.Run("key E", "frames 30");
        Assert.Equal(40, Run.C.gameSpeed, 0);
        Assert.NotNull(GameObject.Find("Shield"));
        Assert.False(Run.C.isDeadOpen);
        Assert.True(Run.Until(() => Run.C.gameSpeed < 39, 1500));
        Assert.InRange(Run.C.metre, 750, 760);
        Assert.NotNull(GameObject.Find("Shield"));
        Assert.True(Run.Until(() => GameObject.Find("Shield") == null, 1800));
        Assert.InRange(Run.C.metre, 875, 880);
        Assert.True(Run.C.isDeadOpen);
        Assert.False(Run.C.playerDead);
    }

    [Fact]
    public void Job26_ACrashOpensTheCardsAndTheRunsCoinsAndBestAreSavedForTheMenu()
    {
        StringWriter output = Run.Gameplay();
        // Low among the buildings, the bird's body soon meets one.
        Assert.True(Run.FlyTo(25, () => Run.C.playerDead, 3000));
        Assert.True(Run.Energy.toplam > 0);
        Assert.NotNull(GameObject.Find("BosKart"));
        int metre = (int)Run.C.metre, coins = 0;
        Assert.True(metre > 0);
        Driver.Run("wait 1");
        Assert.Equal(metre, (int)Run.C.metre);
        // A poo tap does nothing now; the empty card flips and ends the run.
        Driver.Run("tap 200 500");
        Assert.Equal(0, Engine.SceneObjects().Count(g => g.name == "Bok(Clone)"));
        Run.TapCard("BosKart");
        // With the pick spent, the give-up button does nothing.
        Run.TapCard("KartVazgecmeButonu");
        Assert.Equal("Gameplay", Application.loadedLevelName);
        // The dead bird still glides into what comes (coins too) until the run ends.
        Assert.True(Run.Until(() => { if (Run.C) coins = Run.C.Total_Coin_For_The_Game; return Application.loadedLevelName == "Menu"; }, 200));
        Assert.Equal(4000 + coins, PlayerPrefs.GetInt("Player Total Coin"));
        Assert.Equal(metre, PlayerPrefs.GetInt("Player Best Score"));
        // The menu reports the best score to the leaderboard; the next run's board shows it.
        Driver.Run("wait 4");
        Assert.Contains("GPGUI: OnSubmitScore", output.ToString());
        Driver.Run("tap 640 360", "frames 2");
        Assert.Equal("Gameplay", Application.loadedLevelName);
        Assert.Equal(metre.ToString(), GameObject.Find("Tabela").GetComponent<TextMesh>().text);
    }

    [Fact]
    public void Job27_MusicDeathSoundClothesFpsReadoutAndShieldPulse()
    {
        Run.Gameplay();
        PlayerPrefs.SetInt("CL_equiped_superman", 1);
        PlayerPrefs.SetInt("CL_equiped_hat", 2);
        PlayerPrefs.SetInt("CL_equiped_shoe", 1);
        PlayerPrefs.SetInt("CL_equiped_eyeglasses", 1);
        Driver.Run("frames 1");
        Assert.Contains("play Amazing on AmazingPlan", Engine.Sounds);
        // The equipped clothes, on the bird's model.
        Assert.NotNull(GameObject.Find("cowboyhat"));
        Assert.Null(GameObject.Find("hair"));
        Assert.NotNull(GameObject.Find("redshoe_l"));
        Assert.NotNull(GameObject.Find("rozet"));
        Assert.Null(GameObject.Find("hat"));
        Assert.Equal("mybirdcolor", GameObject.Find("BIRD").renderer.material.mainTexture.name);
        // The tracks (3 s placeholders) follow each other.
        Assert.True(Run.Until(() => Engine.Sounds.Contains("play FigLea on FigLeafRag"), 200));
        Assert.Equal("60.00 FPS", GameObject.Find("FPS").GetComponent<GUIText>().text);

        // The shield pulses while it is on.
        PlayerPrefs.SetInt("PU_equiped", 5);
        Driver.Run("key E");
        Renderer shield = GameObject.Find("Shield").renderer;
        float alpha = shield.material.color.a;
        Driver.Run("frames 20");
        Assert.NotEqual(alpha, shield.material.color.a);
        Assert.InRange(shield.material.color.a, 0.2f, 1.2f);

        // The death sound plays once, when the bird dies (here of hunger, the shield gone).
        Assert.True(Run.Until(() => GameObject.Find("Shield") == null && !Run.C.CAN_ARTTIR, 700));
        Run.Energy.toplam = 0.1f;
        Assert.True(Run.Until(() => Run.C.playerDead, 10));
        Assert.True(Run.Until(() => Engine.Sounds.Contains("one-shot deatheffect on GameController"), 3));
        Driver.Run("frames 1");
        Assert.False(Run.Until(() => Engine.Sounds.Contains("one-shot deatheffect on GameController"), 120));
    }
}
