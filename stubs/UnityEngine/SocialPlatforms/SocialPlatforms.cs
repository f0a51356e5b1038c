// Stand-in for the Unity engine's UnityEngine.SocialPlatforms interfaces: only the members the
// game's scripts use.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
    }

    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface IAchievement
    {
    }

    public interface IAchievementDescription
    {
    }
}
