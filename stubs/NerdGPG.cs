// Stand-in for the NerdGPG Google Play Games plug-in, which can't be had here: it prints the
// leaderboard asked for instead of showing it.
using UnityEngine;

public class NerdGPG
{
    static NerdGPG instance;

    public static NerdGPG Instance()
    {
        if (instance == null) instance = new NerdGPG();
        return instance;
    }

    public void showLeaderBoards(string id)
    {
        Debug.Log("NerdGPG: leaderboard " + id);
    }
}
