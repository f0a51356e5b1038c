// Stand-in for the AdColony video-ad plug-in (rewarded "V4VC" videos), which can't be had here.
// No video is available unless a test makes one available with MakeVideoAvailable; watching it
// reports the reward through OnV4VCResult and OnVideoFinished, and uses the video up.
using System.Collections.Generic;

public static class AdColony
{
    public delegate void VideoStartedDelegate();
    public delegate void VideoFinishedDelegate(bool ad_shown);
    public delegate void V4VCResultDelegate(bool success, string name, int amount);
    public delegate void AdAvailabilityChangeDelegate(bool available, string zone_id);

    public static VideoStartedDelegate OnVideoStarted;
    public static VideoFinishedDelegate OnVideoFinished;
    public static V4VCResultDelegate OnV4VCResult;
    public static AdAvailabilityChangeDelegate OnAdAvailabilityChange;

    static readonly Dictionary<string, int> videos = new Dictionary<string, int>();
    static string defaultZone;

    /// <summary>The first zone given is the one GetV4VCAmount answers for.</summary>
    public static void Configure(string app_version, string app_id, params string[] zone_ids)
    {
        defaultZone = zone_ids != null && zone_ids.Length > 0 ? zone_ids[0] : null;
    }

    public static bool IsV4VCAvailable(string zone_id)
    {
        return zone_id != null && videos.ContainsKey(zone_id);
    }

    public static int GetV4VCAmount()
    {
        int amount;
        return defaultZone != null && videos.TryGetValue(defaultZone, out amount) ? amount : 0;
    }

    /// <summary>The pop-ups are not shown: the video plays straight away.</summary>
    public static void OfferV4VC(bool postPopup, string zone_id)
    {
        ShowV4VC(postPopup, zone_id);
    }

    public static void ShowV4VC(bool postPopup, string zone_id)
    {
        if (!IsV4VCAvailable(zone_id)) return;
        int amount = videos[zone_id];
        Play(zone_id);
        if (OnV4VCResult != null) OnV4VCResult(true, zone_id, amount);
    }

    /// <summary>A plain video: any available zone's video, with no reward.</summary>
    public static void ShowVideoAd()
    {
        foreach (string zone in videos.Keys)
        {
            Play(zone);
            return;
        }
    }

    static void Play(string zone_id)
    {
        videos.Remove(zone_id);
        if (OnVideoStarted != null) OnVideoStarted();
        if (OnVideoFinished != null) OnVideoFinished(true);
        if (OnAdAvailabilityChange != null) OnAdAvailabilityChange(false, zone_id);
    }

    // ---- for tests and host/ only, not part of the plug-in ----

    /// <summary>Makes one video available in the zone, worth amount coins.</summary>
    public static void MakeVideoAvailable(string zone_id, int amount)
    {
        videos[zone_id] = amount;
        if (OnAdAvailabilityChange != null) OnAdAvailabilityChange(true, zone_id);
    }

    /// <summary>Back to no video, no zone and no listeners.</summary>
    public static void Reset()
    {
        videos.Clear();
        defaultZone = null;
        OnVideoStarted = null;
        OnVideoFinished = null;
        OnV4VCResult = null;
        OnAdAvailabilityChange = null;
    }
}
