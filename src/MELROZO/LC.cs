/*
 * Maps label keys to fixed English texts. W looks up the text and wraps it in a Word, whose
 * ToString overloads return it. No overload ever reads ids, so the same text comes back for any
 * control. The table is built once and is only read after that.
 */
using System.Collections.Generic;

namespace MELROZO
{
    /// <summary>
    /// Localised labels by key. W(key).ToString(ids[, arg]) gives the label's text; ids names the
    /// screen control the label belongs to, and arg fills a {0} in the text.
    /// </summary>
    public static class LC
    {
        /// <summary>
        /// Read only through W, whose indexer throws KeyNotFoundException for a key missing here,
        /// so every key a caller asks for must be listed.
        /// </summary>
        static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "LBL_FROM_SINGLE_GENERAL", "From" },
            { "LBL_TO_OWN_ACC", "To Own Account" },
            { "LBL_BRACKET", "{0} ({1})" },
            { "LBL_TO_OTHER_ACCOUNTS2", "To Other Account" },
            { "LBL_TRANSFER_DATE_SINGLE_SEMICOLON", "Transfer Date" },
            { "LBL_FREQUENCY_SINGLE", "Frequency" },
            { "LBL_EVERY_X_DAYS_SEMICOLON", "Every {0} {1}" },
            { "LBL_END_BY_SINGLE", "End By" },
            { "LBL_TIMES_SINGLE_SEMICOLON", "Occurrences" },
            { "LBL_SPARE_COLON", "{0}" },
            { "LBL_SUMMARY_SINGLE", "Amount" },
            { "LBL_AMOUNT_DEDUCT_SINGLE", "Equivalent Amount" },
            { "LBL_BUY_RATE_X_COLON", "Buy Rate ({0})" },
            { "LBL_SELL_RATE_X_COLON", "Sell Rate ({0})" },
            { "LBL_AMOUNT_DEBITED_SINGLE", "Amount Debited" },
            { "LBL_AMOUNT_CREDITED_SINGLE", "Amount Credited" },
            { "LBL_REFERENCE_SINGLE", "Reference" },
            { "LBL_NICK_NAME_SINGLE_SPACE", "Nickname" },
        };

        public static Word W(string key)
        {
            return new Word(texts[key]);
        }

        public class Word
        {
            readonly string text;

            public Word(string text)
            {
                this.text = text;
            }

            /// <summary>
            /// Returns the text as stored, so any {0} stays in it; LBL_SPARE_COLON gives "{0}"
            /// itself.
            /// </summary>
            public string ToString(string[] ids)
            {
                return text;
            }

            /// <summary>
            /// Only arg is filled in, as {0}, and a text that also has {1}, such as LBL_BRACKET,
            /// makes string.Format throw FormatException. For example, LBL_BUY_RATE_X_COLON with
            /// "USD" gives "Buy Rate (USD)".
            /// </summary>
            public string ToString(string[] ids, string arg)
            {
                return string.Format(text, arg);
            }
        }
    }
}
