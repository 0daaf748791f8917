/*
 * Collects intent extra keys and screen labels for the bill payment screens. The keys are aliases
 * of CommonUtil constants, so a value written under one name is read under the other. Being const,
 * they need CommonUtil's values to stay compile-time constants.
 */
namespace MELROZO
{
    public static class StringSource
    {
        // Intent extra keys, as PaymentTransferStepTwo writes them (CommonUtil).
        public const string billDetailObj = CommonUtil.ServiceHeader;
        public const string billConfirmObj = CommonUtil.ObStringData;
        /// <summary>
        /// The index here is one less than CommonUtil's: billValue0 is Ref1 and billValue4 is Ref5,
        /// and the labels follow the same pattern.
        /// </summary>
        public const string billValue0 = CommonUtil.Ref1;
        public const string billValue1 = CommonUtil.Ref2;
        public const string billValue2 = CommonUtil.Ref3;
        public const string billValue3 = CommonUtil.Ref4;
        public const string billValue4 = CommonUtil.Ref5;
        public const string billLabel0 = CommonUtil.Ref1Title;
        public const string billLabel1 = CommonUtil.Ref2Title;
        public const string billLabel2 = CommonUtil.Ref3Title;
        public const string billLabel3 = CommonUtil.Ref4Title;
        public const string billLabel4 = CommonUtil.Ref5Title;

        // Labels.
        public const string paymentTransferOBPS = "Bill Payment";
        public const string addFav = "Add to Favourites";
        public const string back = "Back";
        public const string status = "Status";
        public const string refNo = "Reference No.";
        public const string message = "Message";
        public const string remarks = "Remarks";
        /// <summary>
        /// Lower case, unlike the other labels here.
        /// </summary>
        public const string success = "success";
        /// <summary>
        /// Begins with a space, so it can be appended directly to other text.
        /// </summary>
        public const string accountNo = " Account No";
    }
}
