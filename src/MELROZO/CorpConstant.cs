namespace MELROZO
{
    /// <summary>
    /// Starting values of the base screen's flags, and the loading card's animation length (ms).
    /// </summary>
    public static class CorpConstant
    {
        public static bool home_flag = false;
        public static bool flag = true;
        public static bool ThreadFree = true;
        public static long ANIMATION_TIME_DURATION = 300;
    }
}
