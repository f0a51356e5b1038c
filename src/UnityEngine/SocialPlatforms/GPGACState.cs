/*
 * Three internal states numbered 0 to 2 by declaration order, so the default value is
 * State_Unlocked.
 */
namespace UnityEngine.SocialPlatforms
{
    internal enum GPGACState
    {
        State_Unlocked,
        State_Revealed,
        State_Hidden
    }
}
