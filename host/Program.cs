// The start: plays the scene named on the command line ("Menu" by default) from typed input.
using System;

public static class Program
{
    public static int Main(string[] args)
    {
        Host.Start(args.Length > 0 ? args[0] : "Menu", "PlayerPrefs.json");
        Host.Play(Console.In);
        return 0;
    }
}
