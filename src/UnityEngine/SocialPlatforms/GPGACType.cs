/*
 * Two internal types numbered 0 and 1 by declaration order, so the default value is Type_Standard.
 */
namespace UnityEngine.SocialPlatforms
{
    internal enum GPGACType
    {
        Type_Standard,
        Type_Incremental
    }
}
