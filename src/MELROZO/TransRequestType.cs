namespace MELROZO
{
    /// <summary>
    /// Request identifiers of the cheque request screens.
    /// </summary>
    public enum TransRequestType
    {
        TRANS_OB_CHEQUEREQACK = 5301
    }
}
