/*
 * Builds JSON request bodies as strings, either by serializing objects with Json.NET or by adding
 * fields to a JObject one by one, and declares OBAccountSummaryData, a set of account fields. Each
 * builder is static and independent, so call order does not matter.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Every member is static, so the empty constructor is never needed to build payloads.
    /// </summary>
    public class PayloadUtil
    {
        public PayloadUtil()
        {
        }


        //OB loanRepayment
        public static string Payload( Corp_RabbitMQ.OBLoanRepayment_Resp Resp, int selectedFrom, int selectedTo)
        {
            // One debiting account and one payment account are picked by index; an index outside
            // either list throws. The serialized result is already a string, so the ToString call
            // below returns it as is.
            var fin = JsonConvert.SerializeObject(new  Corp_RabbitMQ.OBLoanRepaymentPayload(){
                fromLoanAccount=Resp.debitingLoanAccounts[selectedFrom],
                toLoanAccount=Resp.loanPaymentAccounts[selectedTo]
            });

            return fin.ToString();
        }
        public static string Payload(Object data)
        {
           
            // The output is indented and null properties are omitted. For example, an object whose
            // name is null and whose amount is 5 gives only the amount key, and an object whose
            // properties are all null gives "{}".
            var fields = JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented,
                   new JsonSerializerSettings
                   {
                       NullValueHandling = NullValueHandling.Ignore
                   });

            return fields;


        }
        public static string ChequeBookRequestPayload(int numOfBooks, int chequeBookLeaves, string printNameOnChequeBook, string chequeBookCollectionMode,
                                   string collectionBranchCode, double postalCharges, double chequeBookRequestCharges, string collectorName, string collectorId)
        {
            // Keys are written in the order they are added, and JObject.ToString produces indented
            // JSON. Adding the same key twice would throw, but every key here is distinct.
            JObject chequeBookOrderRequestPayLoad = new JObject();
            chequeBookOrderRequestPayLoad.Add("numberOfBooks", numOfBooks);
            chequeBookOrderRequestPayLoad.Add("chequeBookLeaves", chequeBookLeaves);
            chequeBookOrderRequestPayLoad.Add("printNameOnChequeBook", printNameOnChequeBook);
            chequeBookOrderRequestPayLoad.Add("chequeBookCollectionMode", chequeBookCollectionMode);
            chequeBookOrderRequestPayLoad.Add("collectionBranchCode", collectionBranchCode);
            chequeBookOrderRequestPayLoad.Add("postalCharges", postalCharges);
            chequeBookOrderRequestPayLoad.Add("chequeBookRequestCharges", chequeBookRequestCharges);
            chequeBookOrderRequestPayLoad.Add("collectorName", collectorName);
            // The collectorId argument is sent under the key collectorEmiratesID.
            chequeBookOrderRequestPayLoad.Add("collectorEmiratesID", collectorId);

            return chequeBookOrderRequestPayLoad.ToString();
        }

        /// <summary>
        /// The outstanding balance and the payment amount arrive as strings and are written as JSON
        /// strings. The processing fee is a double and is written as a JSON number.
        /// </summary>
        public static string FavBillPayment(String billNumber,
                                   String billName, String categoryCode, String payeeCode, String payeeName, string billOutstdingBalance,
                                   String billPymntTranxCycle, String fromAccNumber, String fromAccCurrency, String fromAccType, String transferDt, String paymentAmount,
                                   String paymentAmtCurrency, double BIB_BP_PROCESSING_FEE_CHARGES)
        {
            JObject favBillPaymentRequestPayLoad = new JObject();
            favBillPaymentRequestPayLoad.Add("billNumber", billNumber);
            favBillPaymentRequestPayLoad.Add("billName", billName);
            favBillPaymentRequestPayLoad.Add("categoryCode", categoryCode);
            favBillPaymentRequestPayLoad.Add("payeeCode", payeeCode);
            favBillPaymentRequestPayLoad.Add("payeeName", payeeName);
            favBillPaymentRequestPayLoad.Add("billOutstandingBalance", billOutstdingBalance);
            favBillPaymentRequestPayLoad.Add("billPymntTranxCycle", billPymntTranxCycle);
            favBillPaymentRequestPayLoad.Add("fromAccountNumber", fromAccNumber);
            favBillPaymentRequestPayLoad.Add("fromAccountCurrency", fromAccCurrency);
            favBillPaymentRequestPayLoad.Add("fromAccountType", fromAccType);
            favBillPaymentRequestPayLoad.Add("transferDate", transferDt);
            favBillPaymentRequestPayLoad.Add("paymentAmount", paymentAmount);
            favBillPaymentRequestPayLoad.Add("paymentAmountCurrency", paymentAmtCurrency);

            var pymtExtAttrObject1 = new JObject();
            // The dotted name is a single literal key inside extendedAttributes, not a nested
            // path.
            pymtExtAttrObject1.Add("BIB.BP.PROCESSING.FEE_CHARGES", BIB_BP_PROCESSING_FEE_CHARGES);

            favBillPaymentRequestPayLoad.Add("extendedAttributes", pymtExtAttrObject1);


            return favBillPaymentRequestPayLoad.ToString();
        }


    }


    /// <summary>
    /// Json.NET uses property names as JSON keys by default, so these lowercase names are the keys
    /// read or written. The balance groups are nested OBBalance objects, while availableBalance and
    /// its currency are plain strings.
    /// </summary>
    public class OBAccountSummaryData
    {

        public OBAccountSummaryData()
        {

        }

        public string id { get; set; }
        public string accountNumber { get; set; }
        public string accountNumberDisplay { get; set; }
        public string accountCurrency { get; set; }
        public string accountType { get; set; }
        public string accountName { get; set; }
        public string accTypeDesc { get; set; }
        public string availableBalance { get; set; }
        public string availableBalanceCCY { get; set; }
        public OBBalance accountBalance { get; set; }
        public OBBalance localEquivalentBalance { get; set; }
        public OBBalance outstandingBalance { get; set; }
        public OBBalance groupBalance { get; set; }

    }
}
