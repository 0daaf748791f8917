namespace MELROZO
{
    /// <summary>
    /// Broker queue names of the transfer requests.
    /// </summary>
    public static class OB_Header
    {
        public static string OBCorporateTransfer_Fund = "OBCorporateTransfer_Fund";
        public static string OBCorporateTransfer_IBFT = "OBCorporateTransfer_IBFT";
    }
}
