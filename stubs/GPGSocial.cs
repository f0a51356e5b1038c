// Stand-in for the Google Play Games social platform (GPGSocial), which can't be had here: its
// local user stays signed out, so sign-in and score reports answer false.
using System;

namespace UnityEngine.SocialPlatforms
{
    public class GPGSocial : ISocialPlatform
    {
        readonly GPGLocalUser user = new GPGLocalUser();

        public ILocalUser localUser { get { return user; } }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (callback != null) callback(false);
        }

        class GPGLocalUser : ILocalUser
        {
            public bool authenticated { get { return false; } }

            public void Authenticate(Action<bool> callback)
            {
                if (callback != null) callback(false);
            }
        }
    }
}
