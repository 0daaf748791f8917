/*
 * Declares plain data-holding classes with public get/set properties and no behaviour: a company
 * record that owns a list of account records, cheque and auto-payment history records, and two
 * response types that extend OBBaseModel. Every scalar value, including dates, amounts and status
 * values, is held as a string, so nothing here parses, validates or defaults them.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class OBAutoPaymentCellHistoryData
    {
        public string paymentDate { get; set; }
        public string payAmount { get; set; }
        public string payStatus { get; set; }
        public string referencesNumber { get; set; }
        public string totalCharges { get; set; }
    }

    /// <summary>
    /// Carries whatever OBBaseModel declares plus these three members; obChargesList has no
    /// initializer, so it stays null until assigned.
    /// </summary>
    public class OBAutoPaymentConfirm_Resp : OBBaseModel
    {
        public OBTransactionData obTransactionDetail { get; set; }
        public obPaymentDetailData obAutoBillPaymentDetail { get; set; }
        public List<chargesData> obChargesList { get; set; }
    }

    /// <summary>
    /// chequeDetList starts as null rather than an empty list, so callers must check for null
    /// before iterating.
    /// </summary>
    public class OBChequeInqDetailList_Resp : OBBaseModel
    {
        public List<ChequeDetailListData> chequeDetList { get; set; }
    }

    public class ChequeDetailListData
    {
        public string chequeNumber { get; set; }
        public string chequeStatus { get; set; }
        public string checkLastPaidDate { get; set; }
    }

    public class OBAccount {

        public string cif { get; set; }
        public string id { get; set; }
        public string companyName { get; set; }
        public string busRegNo { get; set; }
        public string address1 { get; set; }
        public string address2 { get; set; }
        public string cityCode { get; set; }
        public string postalCode { get; set; }
        public string status { get; set; }
        public string companyCode { get; set; }
        public string contactPerson { get; set; }
        public string contactNo { get; set; }
        public string contactEmail { get; set; }
        public string isApproverSequence { get; set; }
        public string isAdminDualControl { get; set; }
        public string registerType { get; set; }

        /// <summary>
        /// Holds each of the company's accounts; the list is null until set, and nothing keeps
        /// entries non-null or unique by accountNumber.
        /// </summary>
        public List<OBAccountData> bankAccountDetails { get; set; }
    }

    public class OBAccountData
    {
        public string id { get; set; }
        public string accountNumber { get; set; }
        public string accountNumberDisplay { get; set; }
        public string accountCurrency { get; set; }
        public string accountType { get; set; }
        public string accountName { get; set; }

        public string accountBranchCode { get; set; }
        public string accountProductCode { get; set; }
        public string accountRelationshipCode { get; set; }
        public string accountStatusCode { get; set; }
        public string createdBy { get; set; }
        /// <summary>
        /// Timestamps are plain strings, so comparing or sorting them compares text rather than
        /// time, for example "9" orders after "10".
        /// </summary>
        public string createdDateTime { get; set; }
        public string initial { get; set; }
        public string updatedBy { get; set; }
        public string updatedDateTime { get; set; }
        public string domainId { get; set; }
        public string statusCode { get; set; }

    }
    

}
