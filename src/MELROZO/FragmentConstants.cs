namespace MELROZO
{
    /// <summary>
    /// First-day modes of the transfer date pickers (see DateHolder).
    /// </summary>
    public static class FragmentConstants
    {
        public static string PickAccTransferOn = DateFormatHelpUtil.current;
        public static string PickAccTransferTill = DateFormatHelpUtil.current;
    }
}
