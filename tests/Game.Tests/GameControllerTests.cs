// GameController and CameraShake in the Gameplay scene: death and the card draw, each
// card's result with the run's coins and best score saved, the shield, the fading messages, the
// distance, the camera shake. Cards are tapped where their camera shows them.
using System.Linq;
using UnityEngine;
using Xunit;

public class GameControllerTests
{
    /// <summary>Starts a run, sets it at that distance with those coins, and lets the energy run out.</summary>
    static void DieAt(float metre, int coins)
    {
        Run.Gameplay();
        Run.FlyTo(40);
        Run.C.metre = metre;
        Run.C.Total_Coin_For_The_Game = coins;
        Run.Energy.toplam = 0.1f;
        Assert.True(Run.Until(() => Run.C.playerDead, 10));
        // The cards start on the next frame.
        Driver.Run("frames 1");
    }

    /// <summary>Taps the card and waits for its flip (150 frames) to end in a result.</summary>
    static void Pick(string card)
    {
        Run.TapCard(card);
        Driver.Run("frames 152");
    }

    [Fact]
    public void DeathOpensTheDrawAndResumeGoesOn()
    {
        DieAt(300, 0);
        Assert.NotNull(GameObject.Find("Kartlar"));
        Assert.True(Run.C.KartCekecek);
        Assert.Equal(1, Run.C.Kart_Cekme_Hakki);
        Assert.False(Run.C.SuAnKartaTiklandi || Run.C.OnGameState);
        Assert.Equal("", GameObject.Find("KartParasi").GetComponent<TextMesh>().text);
        float metre = Run.C.metre;
        Run.TapCard("OyunaDevamKarti");
        Assert.True(Run.C.SuAnKartaTiklandi);
        Assert.Equal(200, Run.Energy.toplam, 0);
        Assert.Equal(metre, Run.C.metre);
        // Another card can't be taken now.
        foreach (string card in new[] { "BosKart", "LessCoinKart", "MoreCoinKart" }) Run.TapCard(card);
        Assert.Equal(1, Run.C.Kart_Cekme_Hakki);
        Driver.Run("frames 146");
        Assert.False(Run.C.playerDead);
        Assert.Null(GameObject.Find("Kartlar"));
        Assert.True(Run.Shown("KEEP GOING"));
        Driver.Run("frames 60");
        Assert.Equal(metre + 5, Run.C.metre, 0);
        Assert.Equal("Gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void PickAgainLeavesThePickOpenAndMoreCoinPaysTheDistanceBand()
    {
        DieAt(2500, 30);
        Assert.Equal("100 Coins", GameObject.Find("KartParasi").GetComponent<TextMesh>().text);
        Pick("TekrarDenemeKart");
        Assert.True(Run.Shown("ONE MORE TIME"));
        Assert.True(Run.C.KartCekecek);
        Assert.NotNull(GameObject.Find("Kartlar"));
        Pick("MoreCoinKart");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(4000 + 130, PlayerPrefs.GetInt("Player Total Coin"));
        Assert.Equal(2500, PlayerPrefs.GetInt("Player Best Score"));
    }

    [Fact]
    public void LessCoinTakesTheBandButLeavesNoDebt()
    {
        DieAt(1500, 20);
        Assert.Equal("50 Coins", GameObject.Find("KartParasi").GetComponent<TextMesh>().text);
        Pick("LessCoinKart");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(4000, PlayerPrefs.GetInt("Player Total Coin"));
        Assert.Equal(1500, PlayerPrefs.GetInt("Player Best Score"));
    }

    [Fact]
    public void GiveUpEndsTheRunAndKeepsAHigherBest()
    {
        DieAt(400, 12);
        PlayerPrefs.SetInt("Player Best Score", 9000);
        Run.TapCard("KartVazgecmeButonu");
        Driver.Run("frames 1");
        Assert.Equal("Menu", Application.loadedLevelName);
        Assert.Equal(4012, PlayerPrefs.GetInt("Player Total Coin"));
        Assert.Equal(9000, PlayerPrefs.GetInt("Player Best Score"));
    }

    [Fact]
    public void TheShieldKeepsTheBirdAliveWhileItLasts()
    {
        Run.Gameplay();
        PlayerPrefs.SetInt("SHIELD", 2);
        PlayerPrefs.SetInt("PU_equiped", 5);
        Driver.Run("key E");
        // 15 s low among the buildings and out of energy: the body meets buildings, but no death.
        int crashes = 0;
        Run.FlyTo(15, () =>
        {
            Transform body = GameObject.Find("Ikincikus").transform;
            crashes += Engine.SceneObjects().Count(g => g.name.StartsWith("Building") && Mathf.Abs(g.transform.position.x - body.position.x) < 1
                && g.GetComponent<BoxCollider>().size.y > body.position.y - 1.5f);
            Run.Energy.toplam = -1;
            return false;
        }, 900);
        Assert.True(crashes > 0);
        Assert.False(Run.C.playerDead);
        // Once it is off (18 s at SHIELD 2), death is back.
        Assert.True(Run.Until(() => GameObject.Find("Shield") == null && !Run.C.CAN_ARTTIR, 300));
        Run.Energy.toplam = -1;
        Driver.Run("frames 1");
        Assert.True(Run.C.playerDead);
    }

    [Fact]
    public void AFadingMessageOrImageIsDrawnThenGone()
    {
        Run.Gameplay();
        Run.FlyTo(40);
        Driver.Run("tap 1200 300", "tap 1200 300");
        DrawnItem label = GUI.Drawn.Single(d => d.Text == "You don't have any power up");
        Assert.True(label.Alpha > 0.95f);
        Driver.Run("frames 50");
        Assert.InRange(GUI.Drawn.Single(d => d.Text == "You don't have any power up").Alpha, 0.4f, 0.6f);
        Driver.Run("frames 50");
        Assert.False(Run.Shown("You don't have any power up"));
        // An image fades by 0.006 a frame.
        PlayerPrefs.SetInt("PU_equiped", 2);
        Driver.Run("key E");
        Assert.True(Run.Drawn("boost"));
        Driver.Run("frames 160");
        Assert.True(Run.Drawn("boost"));
        Driver.Run("frames 10");
        Assert.False(Run.Drawn("boost"));
    }

    [Fact]
    public void TheDistanceGrowsWithTheSpeed()
    {
        Run.Gameplay();
        Run.FlyTo(40);
        float metre = Run.C.metre;
        Driver.Run("wait 1");
        Assert.Equal(metre + 5, Run.C.metre, 1);
        // A faster base (as a surprise box makes it) is eased into.
        Run.C.baseGameSpeed = 8;
        Driver.Run("frames 120");
        metre = Run.C.metre;
        Driver.Run("wait 1");
        Assert.Equal(metre + 8, Run.C.metre, 1);
    }

    [Fact]
    public void ACloudShakesTheCameraAndTakesEnergyThenTheCameraIsAtRest()
    {
        Run.Gameplay();
        Vector3 rest = Camera.main.transform.position;
        Transform cloud = null;
        Assert.True(Run.Until(() => (cloud = Run.Ahead("Bulut(Clone)")) != null, 900));
        float energy = 0;
        Assert.True(Run.FlyTo(cloud.position.y, () => { energy = Run.Energy.toplam; return Run.C.bulutunicinde; }, 400));
        Assert.NotEqual(rest, Camera.main.transform.position);
        Driver.Run("frames 10");
        // Inside, 0.5 a frame besides the 0.2 drain.
        Assert.True(Run.Energy.toplam < energy - 10 * 0.7f + 0.5f);
        Assert.True(Run.Until(() => Camera.main.transform.position == rest && !Run.C.bulutunicinde, 120));
        Driver.Run("frames 30");
        Assert.Equal(rest, Camera.main.transform.position);
    }
}
