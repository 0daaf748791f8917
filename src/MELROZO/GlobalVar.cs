namespace MELROZO
{
    /// <summary>
    /// Service destinations of the cheque book request (branch list, balance, acknowledgement).
    /// </summary>
    public static class GlobalVar
    {
        public static string OB_01_011 = "OB_01_011";
        public static string OB_01_012 = "OB_01_012";
        public static string OB_01_014 = "OB_01_014";
    }
}
