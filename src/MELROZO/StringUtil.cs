namespace MELROZO
{
    public static class StringUtil
    {
        /// <summary>"CCY account": the currency before the account text as given (the caller formats it).</summary>
        public static string getFormatAccount(string currency, string account)
        {
            return currency + " " + account;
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
