/*
 * Serves display texts by StringId from one shared instance whose read-only dictionary is filled
 * when Instance is first created.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Display texts of the models, by id.
    /// </summary>
    public class LanguageManager
    {
        public static LanguageManager Instance { get; } = new LanguageManager();

        readonly Dictionary<StringId, string> values = new Dictionary<StringId, string>
        {
            { StringId.Autoslipresult_errormsg_accountrun, "No debiting account is available for this payment." },
        };

        public string GetValue(StringId id)
        {
            // An id with no entry throws KeyNotFoundException, so each new StringId member needs a
            // text in the dictionary above.
            return values[id];
        }
    }
}
