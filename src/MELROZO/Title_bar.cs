namespace MELROZO
{
    public static class Title_bar
    {
        // The language whose texts the screens show.
        public static string Default_Language = "en";
    }
}
