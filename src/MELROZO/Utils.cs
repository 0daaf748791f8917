namespace MELROZO
{
    public static class Utils
    {
        /// <summary>
        /// One contact line of a branch, e.g. "Phone - 0123456".
        /// </summary>
        public static string formatContactDetailsWithSeperator(string type, string seperator, string description)
        {
            return type + " " + seperator + " " + description;
        }
    }
}
