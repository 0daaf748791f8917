/*
 * Defines shared string constants: intent extra keys that the bill payment screens write and read,
 * and the English labels and text pieces used to build detail rows. Being const, they can serve as
 * switch labels and attribute arguments. A key must match exactly on the writing and the reading
 * side, or the reading screen finds no value.
 */
namespace MELROZO
{
    public static class CommonUtil
    {
        // Intent extra keys, as FavouriteBillPaymentStepOneActivity writes them.
        public const string ServiceHeader = "headerInfo";
        /// <summary>
        /// Extra key for a serialized response; BillPresentmentDetailsActivity passes the confirm
        /// reply under it.
        /// </summary>
        public const string ObStringData = "ActivityResponse";
        public const string FreqType = "freqType";
        public const string Ref1Title = "ref1title";
        public const string Ref2Title = "ref2title";
        public const string Ref3Title = "ref3title";
        public const string Ref4Title = "ref4title";
        public const string Ref5Title = "ref5title";
        public const string Ref1 = "ref1";
        public const string Ref2 = "ref2";
        public const string Ref3 = "ref3";
        public const string Ref4 = "ref4";
        public const string Ref5 = "ref5";
        public const string CorporateLevel = "corporateLevel";
        /// <summary>
        /// Extra key for the favourite flag; BillPresentmentDetailsActivity sets it to true.
        /// </summary>
        public const string IsFav = "isFav";
        public const string ObAutoPayRecord = "obAutoPayRecord";
        public const string ObStringDataAutoPayment = "obStringDataAutoPayment";

        // Row labels and text pieces.
        public const string ModeStrip = " - ";
        public const string Numberfreq = "Every ";
        public const string Times_Execution = " time(s)";
        /// <summary>
        /// A composite format for string.Format: arguments "A" and "B" give "A - B", the same joint
        /// as ModeStrip.
        /// </summary>
        public const string AutoBill_Payment_Template = "{0} - {1}";
        public const string Transfer_Transaction = "From Account";
        public const string Debit_Account = "Debit Account";
        public const string Debit_Amount = "Total Debit Amount";
        /// <summary>
        /// BillPresentmentDetailsActivity shows the bill reference under this label.
        /// </summary>
        public const string Record_CompanyRef = "Company Reference";
        public const string Utilities_Account = "Bill ID";
        public const string AutoBill_Company_Ref = "Company / Bill";
        public const string Payment_BillType = "Bill Type";
        public const string Payment_BillDate = "Bill Date";
        public const string Payment_DueDate = "Due Date";
        public const string Payment_BillStatus = "Bill Status";
        public const string Payment_TransactionType = "Payment Type";
        public const string Payment_BeneficiaryName = "Payee";
        public const string Payment_PaymentDetail = "Payment Details";
        /// <summary>
        /// Also serves as the amount label of a presented bill in BillPresentmentDetailsActivity.
        /// </summary>
        public const string Cheque_Amount = "Amount";
        public const string AllowPartialPayment = "Allow Partial Payment";
        public const string AllowOverpayment = "Allow Overpayment";
        public const string IssuePayFull = "Full Payment";
        public const string IssuePartialPay = "Partial Payment";
        public const string IssueOverPay = "Overpayment";
        public const string Schedule_Frequency = "Frequency";
        public const string Trans_Start_Date = "Start Date";
        public const string Trans_End_Date = "End Date";
        public const string Additional_FirstPaymentDate = "Payment Date";
        public const string TransferOccurance = "Occurrence";
    }
}
