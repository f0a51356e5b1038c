// Does the Unity player's part: registers one builder per scene, starts on a scene and plays it
// from typed input (tap, touch, release, key, tilt, frames, wait, screen), one command a line.
using System;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Host
{
    /// <summary>A fresh engine with every scene registered, on the named scene.</summary>
    /// <param name="prefsFile">The PlayerPrefs file, or null to keep them in memory.</param>
    public static void Start(string scene, string prefsFile)
    {
        Engine.Reset();
        AdColony.Reset();
        AdvertisementHandler.Reset();
        PlayerPrefs.Reset(prefsFile);
        Scenes.Register();
        Engine.LoadScene(scene);
    }

    /// <summary>Runs each line until the input ends or the game quits.</summary>
    public static void Play(TextReader input)
    {
        string line;
        while (!Engine.QuitRequested && (line = input.ReadLine()) != null) Run(line);
        PlayerPrefs.Save();
    }

    public static void Run(string line)
    {
        string[] word = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (word.Length == 0 || word[0].StartsWith("#")) return;
        switch (word[0])
        {
            case "tap":
                Input.SetTouch(Number(word[1]), Number(word[2]));
                Frames(1);
                Input.ReleaseTouch();
                Frames(1);
                break;
            case "touch":
                Input.SetTouch(Number(word[1]), Number(word[2]));
                Frames(1);
                break;
            case "release":
                Input.ReleaseTouch();
                Frames(1);
                break;
            case "key":
                Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), word[1], true));
                Frames(2);
                break;
            case "tilt":
                Input.acceleration = new Vector3(Number(word[1]), Number(word[2]), Number(word[3]));
                break;
            case "frames":
                Frames(int.Parse(word[1], CultureInfo.InvariantCulture));
                break;
            case "wait":
                Frames((int)Math.Round(Number(word[1]) / Engine.FrameTime));
                break;
            case "screen":
                Engine.Out.WriteLine(Engine.Describe());
                break;
            default:
                Engine.Out.WriteLine("Unknown command: " + line);
                break;
        }
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count && !Engine.QuitRequested; i++) Engine.Frame();
    }

    static float Number(string text) { return float.Parse(text, CultureInfo.InvariantCulture); }
}
