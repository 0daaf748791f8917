namespace MELROZO
{
    /// <summary>
    /// Which picker a DateHolder wires (current or next-day), and the server date format.
    /// </summary>
    public static class DateFormatHelpUtil
    {
        public static string current = "";
        public static string nextLoginNextDay = "nextLoginNextDay";
        public static string SERVER_DATE_FORMAT = "yyyy/MM/dd";
    }
}
