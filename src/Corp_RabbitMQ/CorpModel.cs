/*
 * Plain data classes with parameterless constructors, public auto-properties and no logic of their
 * own. A payee nests its bill payment category. Each EPG response type wraps one bill record from
 * OBEPGPaymentList, plus either a sender account list or transaction data. The bill record and
 * both response types derive from OBBaseModel.
 */
using Android.OS;
using System.Collections.Generic;
using Java.Lang;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Every member is a settable property, so a new instance starts with null strings, a null
    /// category and a minAmount of 0 until assigned.
    /// </summary>
    public class OBPayee
    {
        public OBPayee() { }
        public string id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Ten label properties, referenceName1 to referenceName10, sit beside ten value
        /// properties, ref1 to ref10; nothing in the class links a label to its value except the
        /// matching number.
        /// </summary>
        public string referenceName1 { get; set; }
        public string referenceName2 { get; set; }
        public string referenceName3 { get; set; }
        public string referenceName4 { get; set; }
        public string referenceName5 { get; set; }
        public string referenceName6 { get; set; }
        public string referenceName7 { get; set; }
        public string referenceName8 { get; set; }
        public string referenceName9 { get; set; }
        public string referenceName10 { get; set; }
        public string ref1 { get; set; }
        public string ref2 { get; set; }
        public string ref3 { get; set; }
        public string ref4 { get; set; }
        public string ref5 { get; set; }
        public string ref6 { get; set; }
        public string ref7 { get; set; }
        public string ref8 { get; set; }
        public string ref9 { get; set; }
        public string ref10 { get; set; }
        /// <summary>
        /// This is the class's only numeric member; a default instance reports 0.
        /// </summary>
        public double minAmount { get; set; }
        public string statusCode { get; set; }
        /// <summary>
        /// Holds a nested category object, null unless set; its id, code and status are separate
        /// from the payee's own.
        /// </summary>
        public OBBillPaymentCategory billPaymentCategoryDetail { get; set; }
        public string uploadDocID { get; set; }
        public string uploadSampleDocID { get; set; }
    }

    public class OBBillPaymentCategory
    {
        public OBBillPaymentCategory() { }
        public string id { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string uploadDocID { get; set; }
        public string statusCode { get; set; }
    }

    /// <summary>
    /// Amounts, dates and allow flags are all strings here, so any comparison or arithmetic on them
    /// needs parsing first.
    /// </summary>
    public class OBEPGPaymentList : OBBaseModel
    {
        public OBEPGPaymentList() { }
        public string billId { get; set; }
        public string billURL { get; set; }
        public string billReference { get; set; }
        public string billDescription { get; set; }
        public string billIssueDate { get; set; }
        public string billNewAmount { get; set; }
        public string billPleasePay { get; set; }
        public string billOverdueAmount { get; set; }
        public string billDueDate { get; set; }
        public string billStatus { get; set; }
        public string billerid { get; set; }
        public string billerShortName { get; set; }
        public string billerLongName { get; set; }
        /// <summary>
        /// Each allow flag has a raw form and a display form as separate strings; the class derives
        /// neither from the other.
        /// </summary>
        public string allowPartialPayment { get; set; }
        public string allowOverPayment { get; set; }
        public string allowPartialPaymentDisplay { get; set; }
        public string allowOverPaymentDisplay { get; set; }
        public string totalAllOutstanding { get; set; }
    }

    public class OBBillPaymentEPGDetail_Resp : OBBaseModel
    {
        public OBBillPaymentEPGDetail_Resp() { }
        /// <summary>
        /// This list is null, not empty, until assigned.
        /// </summary>
        public List<OBAccount> obCorpSenderAccList { get; set; }
        public OBEPGPaymentList obBillDetail { get; set; }
    }

    public class OBBillPaymentEPGConfirm_Resp : OBBaseModel
    {
        public OBBillPaymentEPGConfirm_Resp() { }
        /// <summary>
        /// Carries the same bill record type as the detail response, but with transaction data in
        /// place of an account list.
        /// </summary>
        public OBEPGPaymentList obBillDetail { get; set; }
        public OBTransactionData obBillPaymentRequestDetail { get; set; }
    }
}
