/*
 * String helpers for display text: HTML and CDATA fragments, dash-joined values, a placeholder for
 * empty text, compact JSON and a dictionary lookup that tolerates null input.
 */
using System.Xml;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MELROZO
{
	public static class ZENREBEXStringUtil
	{
		public static readonly string HTML_NEW_LINE = "<br />";
		public static readonly string MORE_DETAIL_SEPARATOR = "&bull;&nbsp;&nbsp;";
		public static readonly string ACCOUNT_NO_SEPARATOR = "-";
		public static readonly string EMPTY_VALUE = "-";

		public static string Wrapper(string s)
		{
			return "<![CDATA[" + s + "]]>";
		}

		/// <summary>
		/// Joins with ACCOUNT_NO_SEPARATOR and no leading or trailing dash: ("12", "345", "6")
		/// gives "12-345-6", one part returns it unchanged, and none returns an empty string.
		/// </summary>
		public static string Concat(params string[] ss)
		{
			string s = "";
			if (ss.Length > 0)
			{
				s = ss[0];
				if (ss.Length > 1)
				{
					for (int i = 1; i < ss.Length; i++)
					{
						s = s + ZENREBEXStringUtil.ACCOUNT_NO_SEPARATOR + ss[i];
					}
				}
			}
			return s;
		}

        // get a non-empty display string from a potential null/empty one
        public static string GetNonEmptyDisplayText(string text)
        {
            if (!string.IsNullOrEmpty(text))
            {
                return text;   
            }
            return ZENREBEXStringUtil.EMPTY_VALUE;
        }

        public static string SerializeObject(object data)
        {
            // Produces single-line JSON and drops properties whose value is null.
            string convertedJson = JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.None,
                                   new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }
                                  );
            return convertedJson;
        }

        /// <summary>
        /// Returns an empty string for a null dictionary, a null key or a missing key; a key
        /// present with a null value returns null, since TryGetValue overwrites val.
        /// </summary>
        public static string TryToGetValue(Dictionary<string, string> dics, string key)
        {
            string val = "";
            if (dics == null)
            {
                return val;
            }
            if (key == null)
            {
                return val;
            }
            if (dics.ContainsKey(key)){
                bool isFound = dics.TryGetValue(key, out val);
            }
            return val;
        }
    }
}
