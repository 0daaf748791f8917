/*
 * Names the back-end services for favourite billers, loan repayment, EPG transactions, auto bill
 * payments and cheques. They are static fields, not constants, so code can reassign them.
 */
namespace MELROZO
{
    /// <summary>
    /// Service names sent as serviceDest.
    /// </summary>
    public static class ServiceCodes
    {
        public static string getBillerServiceDest = "OB_FAV_BILL_DETAILS";
        public static string loanRepaymentDest = "OB_LOAN_REPAYMENT";
        public static string getEPGList = "OB_EPG_TRANSACTION_LIST";
        public static string getAutobillpaymentDetailsDest = "OB_AUTO_BILL_PAYMENT_DETAILS";
        public static string getChequeDest = "OB_CHEQUE";
    }
}
