// Stand-in for the AdMob banner plug-in (AdvertisementHandler), which can't be had here. No ad is
// fetched or drawn: it only keeps the banner's state (made, where, enabled, shown).
public class AdvertisementHandler
{
    public enum AdvSize { BANNER }
    public enum AdvOrientation { VERTICAL }
    public enum Position { TOP, BOTTOM, CENTER_HORIZONTAL }
    public enum AnimationInType { NO_ANIMATION }
    public enum AnimationOutType { NO_ANIMATION }
    public enum LevelOfDebug { LOW }

    public static bool Made { get; private set; }
    public static Position Vertical { get; private set; }
    public static Position Horizontal { get; private set; }
    public static bool Enabled { get; private set; }
    public static bool Shown { get; private set; }

    /// <summary>Makes a new banner at the given place, not shown yet.</summary>
    public static void Instantiate(string adUnitId, AdvSize size, AdvOrientation orientation, Position vertical, Position horizontal,
        bool testing, string testDevice, AnimationInType animationIn, AnimationOutType animationOut, LevelOfDebug debug)
    {
        Made = true;
        Vertical = vertical;
        Horizontal = horizontal;
        Shown = false;
    }

    public static void EnableAds() { Enabled = true; }

    /// <summary>A disabled banner is off the screen too.</summary>
    public static void DisableAds() { Enabled = false; Shown = false; }

    /// <summary>Only a made, enabled banner shows.</summary>
    public static void ShowAds() { Shown = Made && Enabled; }

    public static void HideAds() { Shown = false; }

    /// <summary>For tests and host/ only, not part of the plug-in: no banner.</summary>
    public static void Reset()
    {
        Made = false;
        Vertical = Position.TOP;
        Horizontal = Position.TOP;
        Enabled = false;
        Shown = false;
    }
}
