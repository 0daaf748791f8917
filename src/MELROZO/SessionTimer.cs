using System;
using Android.OS;

namespace MELROZO
{
    /// <summary>
    /// The session's idle timer: its length in seconds (the token's expires_in). When it runs out,
    /// the session ends the way BaseActivity ends one the bank no longer knows: the logout screen.
    /// </summary>
    public static class SessionTimer
    {
        static readonly Handler handler = new Handler(Looper.MainLooper);
        static readonly Action expire = Expire;

        public static int SESSION_TIMEOUT { get; set; } = 300;

        public static void Restart()
        {
            handler.RemoveCallbacks(expire);
            handler.PostDelayed(expire, SESSION_TIMEOUT * 1000L);
        }

        public static void Stop()
        {
            handler.RemoveCallbacks(expire);
        }

        static void Expire()
        {
            var activity = CorporateInfo.CurrentActivity as BaseActivity;
            if (activity != null)
            {
                activity.response = ConstantValues.RESPONSE_SESSION_LOGOUT;
                activity.ClearActivity(typeof(LogoutActivity));
            }
        }
    }
}
