// TEMPORARY: replaced by TutorialScene.cs.
public static partial class Scenes
{
    static void Tutorial() { }
}
