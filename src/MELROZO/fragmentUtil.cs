namespace MELROZO
{
    public static class fragmentUtil
    {
        /// <summary>
        /// The footer text: the format with the formatted amount put in its place holder.
        /// </summary>
        public static string CorporateSetDataFormatTransFooter(string format, string amount)
        {
            return string.Format(format, amount);
        }
    }
}
