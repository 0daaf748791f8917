namespace MELROZO
{
    public static class KeyConstants
    {
        /// <summary>The extra the account summary screen reads its response from.</summary>
        public const string ACT_SCRIPT = "message";
    }
}
