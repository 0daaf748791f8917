namespace MELROZO
{
    /// <summary>
    /// Request identifiers of the account transfer form; the confirm request is the one its
    /// RequestSuccess moves on with (0).
    /// </summary>
    public static class NetworkConstants
    {
        public static int ID_ACCOUNT_TRANSFER_CONFIRM_SUB = 0;
        public static int ID_ACCOUNT_BALANCE = 1;
    }
}
