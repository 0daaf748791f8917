namespace MELROZO
{
    public static class GlobelData
    {
        /// <summary>
        /// Page size of the group task list (its requests ask for 10 rows).
        /// </summary>
        public static int NumberOfNotifToLoad = 10;
    }
}
