// Drives the game as host/ does: a fresh engine on a scene, typed commands, the screen's text.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Driver
{
    /// <summary>Starts the named scene with PlayerPrefs in memory; the engine's printout is returned.</summary>
    public static StringWriter Start(string scene)
    {
        var output = new StringWriter();
        Engine.Out = output;
        Random.seed = 7;
        Host.Start(scene, null);
        return output;
    }

    public static void Run(params string[] commands)
    {
        foreach (string command in commands) Host.Run(command);
    }

    public static string Screen() { return Engine.Describe(); }
}
