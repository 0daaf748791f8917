/*
 * Pairs a key with a display text. An adapter over these items shows only Value, so the key stays
 * with the item without being seen.
 */
namespace MELROZO
{
    public class KeyValueItem
    {
        public KeyValueItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public string Key { get; set; }
        public string Value { get; set; }

        // ArrayAdapter shows an item through ToString.
        public override string ToString()
        {
            return Value;
        }
    }
}
