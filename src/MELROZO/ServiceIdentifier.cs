namespace MELROZO
{
    /// <summary>
    /// Request identifiers of the bill payment confirm screen (PaymentTransferStepTwo).
    /// </summary>
    public enum ServiceIdentifier
    {
        FavBillPaymentValidate = 5101,
        ConfirmAutoBillPayment = 5102,
        BillPaymentEPGConfirm = 5103
    }
}
