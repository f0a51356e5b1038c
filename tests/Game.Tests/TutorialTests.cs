// Job 17 of shared/jobs.md: the Tutorial scene, opened by Play on a fresh menu and walked by typed
// commands like a player's.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests
{
    const string Hit = "You have to eat to fill up poo bar. Now hit a person with poo for continue the tutorial ! ",
        Finally = "Finally, be careful for obstacles and stay alive 30 seconds!",
        Done = "Congrulations ! You finished the tutorial and ready to play. Touch screen to start playing.";

    /// <summary>An instruction screen is up (TutorialScript's buttons).</summary>
    static bool Paused { get { return GUI.Drawn.Any(d => d.Kind == "Button" && (d.Style == "tutorialback" || d.Style == "joysticControl")); } }

    /// <summary>Play on a fresh menu (first launch: the right-hand joystick) opens the tutorial.</summary>
    static void Open()
    {
        Driver.Start("Menu");
        Driver.Run("wait 1");
        Tap(GUI.Drawn.Last(d => d.Kind == "Button" && d.Texture == "Play"));
        Assert.Equal("Tutorial", Application.loadedLevelName);
        tapped = 0;
    }

    static void Tap(DrawnItem item)
    {
        Driver.Run(FormattableString.Invariant($"tap {item.Rect.x + item.Rect.width / 2} {item.Rect.y + item.Rect.height / 2}"));
    }

    static float tapped;

    /// <summary>
    /// Plays on (at most max seconds) until the instruction (text or picture) shows and checks that
    /// it holds time still; returns the seconds of play since the last one was tapped.
    /// </summary>
    static float Wait(string instruction, int max = 40)
    {
        Assert.True(Run.Until(() => Run.Shown(instruction) || Run.Drawn(instruction), max * 60));
        Driver.Run("frames 1");
        float time = Time.time;
        Driver.Run("wait 1");
        Assert.Equal(time, Time.time);
        Assert.True(Paused);
        return time - tapped;
    }

    /// <summary>Waits for the instruction and taps it at x.</summary>
    static float Next(string instruction, int x = 640, int max = 40)
    {
        float played = Wait(instruction, max);
        Driver.Run("tap " + x + " 360");
        Assert.False(Run.Shown(instruction) || Run.Drawn(instruction));
        tapped = Time.time;
        return played;
    }

    /// <summary>
    /// Holds a finger on the joystick and steers to the height that target gives, against the
    /// anchor where the joystick's circle shows, until done (at most max frames); then lets go.
    /// </summary>
    static bool Fly(Func<float> target, Func<bool> done, int max = 3600)
    {
        Driver.Run("touch 1200 400");
        int i = 0;
        for (; i < max && !done(); i++)
        {
            Rect circle = GUI.Drawn.Last(d => d.Style == "JoystickCircle").Rect;
            float dy = target() - Run.Bird.transform.position.y;
            Driver.Run("touch 1200 " + (int)(circle.y + circle.height / 2 - Math.Sign(dy) * Mathf.Clamp(Math.Abs(dy) * 10, 15, 110)));
        }
        Driver.Run("release");
        return i < max;
    }

    /// <summary>Flies to each food as it comes (at height 30 between them) until an instruction shows.</summary>
    static void Eat()
    {
        Fly(() => { Transform food = Run.Ahead("FoodPrefab"); return food ? food.position.y : 30; }, () => Paused);
    }

    /// <summary>
    /// Flies over the buildings (y 38), and over a cloud that comes at that height, until an
    /// instruction shows; true if buildings came.
    /// </summary>
    static bool Cruise()
    {
        bool buildings = false;
        Fly(() =>
        {
            buildings |= Run.Find("Building") != null;
            Transform cloud = Engine.SceneObjects().Where(g => g.name == "Bulut(Clone)" && Math.Abs(g.transform.position.x + 200) < 50)
                .Select(g => g.transform).FirstOrDefault(t => Math.Abs(t.position.y - 38) < 7);
            return cloud ? cloud.position.y + 8 : 38;
        }, () => Paused);
        return buildings;
    }

    /// <summary>Drops poo ahead of the walkers as they come, led by their speed, until one is hit.</summary>
    static bool PooOnPerson()
    {
        for (int n = 0; n < 6 && !Paused; n++)
        {
            GameObject person = null;
            if (!Run.Until(() => (person = Run.Find("Eleman")) != null && person.transform.position.x < -125, 1500)) return false;
            float x = person.transform.position.x;
            Driver.Run("frames 1");
            float speed = (x - person.transform.position.x) * 60;
            // From 25 high, the poo takes about 0.7 s to come down.
            Run.Until(() => !person || person.transform.position.x <= -219 + speed * 0.7f, 400);
            Driver.Run("tap 200 500");
            Run.Until(() => Paused, 90);
        }
        return Paused;
    }

    [Fact]
    public void Job17_TapsAndTimersWalkTheStepsToGameplay()
    {
        Open();
        // A player with the energy upgrade bought: it drains 6 a second, not 12.
        PlayerPrefs.SetInt("CANAZALTMADEGERI", 5);
        Next("Touch screen to start tutorial !");
        // Only the right part, where the joystick sits, takes this tap; then 5 s of steering.
        Driver.Run("tap 300 360");
        Assert.True(Run.Drawn("joystic"));
        Next("joystic", 900);
        Fly(() => 45, () => Paused);
        Assert.True(Run.Bird.transform.position.y > 40);
        Assert.False(Run.Drawn("Sol_100"));
        Assert.Equal(5, Next("healthbar"), 0);
        // Energy and bonus bar on, food comes.
        Assert.True(Run.Drawn("Sol_100") && Run.Drawn("n0"));
        Assert.Equal(5, Next("Eat foods for stay alive !"), 0);
        Assert.True(Run.Energy.toplam > 199);
        Eat();
        // Let go, the joystick is no longer shown.
        Assert.DoesNotContain(GUI.Drawn, d => d.Style == "JoystickCircle");
        Assert.Equal(20, Next("poobar"), 0);
        // The poo bar on, people come; the poo step is tapped right of the poo zone (the left third).
        Assert.True(Run.Drawn("normal3"));
        Eat();
        Assert.Equal(5, Next("Touch here for poo !", 470), 0);
        Eat();
        Assert.Equal(5, Next(Hit), 0);

        // No timer now: down on the ground, a walker runs into the bird, and the dead bird has the
        // step again with full energy.
        Assert.True(Fly(() => 0, () => Paused, 1500));
        Assert.True(Run.Shown(Hit));
        Assert.Contains(Engine.SceneObjects(), g => g.name.StartsWith("Eleman") && Math.Abs(g.transform.position.x + 217) < 5);
        Assert.True(Run.Energy.toplam > 199);
        Assert.False(GameController.Instance.playerDead);
        Next(Hit);
        Fly(() => 25, () => Math.Abs(Run.Bird.transform.position.y - 25) < 1);
        Assert.True(PooOnPerson());
        Assert.Equal(1, GameController.Instance.shooted);
        Next("If you buy powerups from the store. You can use these powerups for advantage while playing !");
        Next("powerupimage");
        // A health power-up to practise with, for 10 s; the next step takes it back and sends the buildings.
        Next("Double tab for use powerup !", 900);
        Assert.Equal(new[] { 1, 1 }, new[] { PlayerPrefs.GetInt("PU_health"), PlayerPrefs.GetInt("PU_equiped") });
        Eat();
        Assert.Equal(1, PlayerPrefs.GetInt("PU_equiped"));
        Assert.Equal(10, Next(Finally), 0);
        Assert.Equal(new[] { 0, 0 }, new[] { PlayerPrefs.GetInt("PU_health"), PlayerPrefs.GetInt("PU_equiped") });
        // 30 s among buildings: running out of energy (or a crash) has the step again.
        bool buildings = false;
        for (int i = 0; i < 3 && !Run.Shown(Done); i++)
        {
            if (i > 0) Next(Finally);
            buildings |= Cruise();
        }
        Assert.True(buildings);
        Assert.Equal(30, Wait(Done), 0);
        // The end shows for the frame that loads Gameplay.
        Driver.Run("touch 640 360");
        Assert.True(Run.Shown("GET READY !"));
        Assert.Equal(0, PlayerPrefs.GetInt("Tutorial"));
        Assert.Equal("Gameplay", Application.loadedLevelName);
        Driver.Run("release");
        // The run moves, though the tutorial ended paused.
        float time = Time.time;
        Driver.Run("frames 5");
        Assert.True(Time.time > time && GameController.Instance.metre > 0);

        Engine.LoadScene("Menu");
        Driver.Run("wait 1");
        Tap(GUI.Drawn.Last(d => d.Kind == "Button" && d.Texture == "Play"));
        Assert.Equal("Gameplay", Application.loadedLevelName);
    }

    [Fact]
    public void Job17_RunningOutOfEnergyRepeatsTheStepAndEscapeOffersASkip()
    {
        Open();
        Next("Touch screen to start tutorial !");
        Next("joystic", 900);
        Next("healthbar");
        Next("Eat foods for stay alive !");
        // Escape, even in play, stops time under "Skip tutorial ?"; No goes back to the step.
        Driver.Run("wait 1", "key Escape");
        Assert.True(Run.Shown("Skip tutorial ?"));
        float time = Time.time;
        Driver.Run("wait 1");
        Assert.Equal(time, Time.time);
        Tap(GUI.Drawn.Last(d => d.Text == "No"));
        Assert.False(Run.Shown("Skip tutorial ?"));
        // Without food (flown above it), 200 energy lasts 16.7 s of the step's 20: the step comes
        // again, energy full.
        Fly(() => 45, () => Run.Bird.transform.position.y > 44);
        Assert.Equal(16.7f, Wait("Eat foods for stay alive !"), 1);
        Assert.True(Run.Energy.toplam > 199);
        // Yes goes straight to the end.
        Driver.Run("key Escape");
        Tap(GUI.Drawn.Last(d => d.Text == "Yes"));
        Assert.True(Run.Shown("GET READY !"));
        Assert.Equal(0, PlayerPrefs.GetInt("Tutorial"));
        Assert.Equal("Gameplay", Application.loadedLevelName);
    }
}
