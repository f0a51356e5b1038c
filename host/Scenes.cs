// The scenes that the scripts load, each built in code from the real scripts: one builder a
// scene name, registered with the engine.
using UnityEngine;

public static partial class Scenes
{
    public static void Register()
    {
        Engine.RegisterScene("Menu", Menu);
        Engine.RegisterScene("Info", Info);
        Engine.RegisterScene("HowToPlay", HowToPlay);
        Engine.RegisterScene("Missions", Missions);
        Engine.RegisterScene("Gameplay", Gameplay);
        Engine.RegisterScene("Tutorial", Tutorial);
    }
}
