using System;

namespace MELROZO
{
    /// <summary>
    /// The session's idle timer: its length in seconds (the token's expires_in) and whether it
    /// runs.
    /// </summary>
    public static class SessionTimer
    {
        static DateTime? startedAt;

        public static int SESSION_TIMEOUT { get; set; } = 300;

        public static void Restart()
        {
            startedAt = DateTime.Now;
        }

        public static void Stop()
        {
            startedAt = null;
        }
    }
}
