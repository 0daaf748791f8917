/*
 * Holds one label and value row: its key and value texts, whether the value may be copied, view
 * ids, separator, height, an optional info action and two text styles. The constructor sets only
 * the first three, so the rest keep their defaults (0, false or null) until a caller assigns them.
 */
using System;

namespace MELROZO
{
    public class LabelText
    {
        public LabelText(string Key, string Value, bool CopyValue = false)
        {
            this.Key = Key;
            this.Value = Value;
            this.CopyValue = CopyValue;
        }

        public string Key { get; set; }
        public string Value { get; set; }
        public bool CopyValue { get; set; }
        public int LabelId { get; set; }
        public int TextId { get; set; }
        public bool HasSeparator { get; set; }
        public int ItemHeight { get; set; }
        public Action InfoAction { get; set; }
        public ZENREBEXTextStyle ValueStyle { get; set; }
        public ZENREBEXTextStyle LabelStyle { get; set; }
    }
}
