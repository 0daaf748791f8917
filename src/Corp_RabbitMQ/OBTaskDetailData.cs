/*
 * Holds one record of account, beneficiary, amount, schedule and task fields as a flat set of
 * public auto-properties with no logic of its own. Every property but isReroute is a string, so
 * amounts, rates and dates stay as text, and nothing here parses, checks or converts them. Related
 * properties are independent: setting one never changes another, so callers must keep pairs
 * consistent themselves.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Content.PM;
using Android.Runtime;
using Android.Views.InputMethods;
using System.Security.Cryptography;
using Java.IO;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// The class has no JSON attributes, so if Json.NET serializes or deserializes it with default
    /// settings, each property name as written, including its casing, is the key it reads or
    /// writes.
    /// </summary>
    public class OBTaskDetailData
    {        
        /// <summary>
        /// This explicit parameterless constructor sets nothing, so every string property is null
        /// and isReroute is false until assigned.
        /// </summary>
        public OBTaskDetailData() { }

        // Attributes
        public string beneAccNum { get; set; }
        /// <summary>
        /// Account values are stored exactly as given. An empty string and null are distinct
        /// states, and nothing here turns one into the other.
        /// </summary>
        public string beneAccName { get; set; }
        public string beneAddress1 { get; set; }
        public string beneAddress2 { get; set; }
        public string beneAddress3 { get; set; }
        public string beneBankCountry { get; set; }
        public string beneBankName { get; set; }
        public string beneID { get; set; }
        public string beneBankSwiftbic { get; set; }
        public string beneBankCodeSort { get; set; }
        public string beneName { get; set; }
        public string billPymntTranxType { get; set; }
        public string billPymntTranxTypeCode { get; set; }
        public string chargeByBorne { get; set; }
        /// <summary>
        /// Dates are plain strings with no format enforced, so comparing or sorting them depends on
        /// whatever format the caller stores.
        /// </summary>
        public string effectiveDate { get; set; }
        public string equivalent { get; set; }
        public string equivalentCC { get; set; }
        public string exchangeRate { get; set; }
        public string exchangeRateLabel { get; set; }
        public string identityNum { get; set; }
        public string fromAccountCurrency { get; set; }
        public string fromAccountNo { get; set; }
        public string localEquivalent { get; set; }
        public string localEquivalentCC { get; set; }
        public string outstandingBalance { get; set; }
        public string outstandingBalanceCC { get; set; }
        public string overdueAmount { get; set; }
        public string overdueAmountCC { get; set; }
        /// <summary>
        /// Each amount has its own currency property, for example payAmount with payAmountCurrency.
        /// A value such as "1,000.00" is kept as text and never converted to a number here.
        /// </summary>
        public string payAmount { get; set; }
        public string payAmountCurrency { get; set; }
        public string paymentDate { get; set; }
        public string paymentDetails { get; set; }
        public string paymentEndDate { get; set; }
        public string paymentNextDate { get; set; }
        public string paymentOption { get; set; }
        public string purpose { get; set; }
        public string reference1 { get; set; }
        public string recurringFlag { get; set; }
        public string remitCcy { get; set; }
        public string specialRate { get; set; }
        public string toAccNum { get; set; }
        public string toAccCcy { get; set; }
        public string topupAmount { get; set; }
        public string topupAmountCcy { get; set; }
        public string totalCreditAmount { get; set; }
        public string totalCreditAmountCC { get; set; }
        public string totalDebitAmount { get; set; }
        public string totalDebitAmountCcy { get; set; }
        public string totalRemitAmount { get; set; }
        public string totalRemitAmountCcy { get; set; }
        public string transferAmt { get; set; }
        public string transferCcy { get; set; }
        public string fromAccNum { get; set; }
        public string fromAccCcy { get; set; }
        public string fromAccType { get; set; }
        public string dtAssigned { get; set; }
        public string category { get; set; }
        public string taskName { get; set; }
        public string assignmentType { get; set; }
        public string assigneeOrGroup { get; set; }
        public string updtDtTime { get; set; }
        public string remark { get; set; }
        public string action { get; set; }
        public string processedBy { get; set; }
        public string assignDate { get; set; }
        public string applicationNo { get; set; }
        public string subCategory { get; set; }
        public string taskDesc { get; set; }
        public string releaseUserid { get; set; }
        public string crdtAmt { get; set; }
        public string crdtCcy { get; set; }
        public string debitAmt { get; set; }
        public string debitCcy { get; set; }
        public string transactionOption { get; set; }
        public string executionDateNext { get; set; }
        public string executionDateFirst { get; set; }
        public string executionDateEnd { get; set; }
        public string paymentFrequency { get; set; }
        /// <summary>
        /// This is the only non-string property. As a bool it cannot be null, and it reads false
        /// when never set.
        /// </summary>
        public bool isReroute { get; set; }
        public string transferOn { get; set; }
        public string payeeServiceCode { get; set; }
        public string payeeName { get; set; }
        public string submittedTo { get; set; }
    }
}
