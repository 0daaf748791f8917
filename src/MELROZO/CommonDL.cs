using System.Collections.Generic;

namespace MELROZO
{
    /// <summary>
    /// Label texts of the card screens, looked up by key; an unknown key is shown as it is.
    /// </summary>
    public static class CommonDL
    {
        static Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "cards", "Cards" },
            { "Card_Unbilled_Purchase", "Unbilled Purchases" },
            { "Card_Upcoming_Billed", "Upcoming Billed" },
            { "Card_Recent_Billed", "Recent Billed" },
        };

        public static string LanguageFile(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }
}
