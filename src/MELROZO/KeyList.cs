namespace MELROZO
{
    /// <summary>
    /// Service names on the broker, looked up by key.
    /// </summary>
    public static class KeyList
    {
        public static string getValue(string key)
        {
            switch (key)
            {
                case "_ACCOUNT_SERVICE":
                    return "ACCOUNT_SERVICE";
            }
            return key;
        }
    }
}
