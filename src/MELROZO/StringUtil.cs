namespace MELROZO
{
    public static class StringUtil
    {
        /// <summary>"CCY account", as ZENREBEXAccountUtil formats an account with its currency.</summary>
        public static string getFormatAccount(string currency, string account)
        {
            return ZENREBEXAccountUtil.FormatAccountWithCC(currency, account);
        }

        /// <summary>"word: value".</summary>
        public static string getColonWithWord(string word, string value)
        {
            return word + ": " + value;
        }

        public static bool isNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
