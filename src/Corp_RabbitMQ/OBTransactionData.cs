/*
 * Holds one transaction record as a flat set of public get/set properties with no behaviour of its
 * own, shaped so a JSON serializer such as Json.NET can fill it by property name or write it back
 * out. The class enforces no rule about which fields go together or which must be present.
 */
using Newtonsoft.Json;


namespace Corp_RabbitMQ
{
    public class OBTransactionData{
		/// <summary>
		/// The public parameterless constructor lets a serializer create an empty instance and then
		/// assign each property, so every property starts as null until set.
		/// </summary>
		public OBTransactionData(){
		}
		public string referenceNumber {get;set;}
		public string accountNumber {get;set;}
		public string accountCurrency {get;set;}
		public string accountType {get;set;}
		public string toAccountNumber {get;set;}
		public string toAccountCurrency {get;set;}
		public string toAccountType {get;set;}
		public string toAccountName {get;set;}
		/// <summary>
		/// The amounts are nullable doubles, so a missing or null JSON value leaves them null
		/// rather than 0, and callers must check HasValue before doing arithmetic.
		/// </summary>
		public double? amount {get;set;}
		public string currency {get;set;}
		public double? toAmount {get;set;}
		public string toCurrency {get;set;}
		public string statusCode {get;set;}
		public string pswdResetMsg {get;set;}
		public string id {get;set;}
		/// <summary>
		/// Properties typed object accept any JSON shape: with Json.NET a nested object or array
		/// arrives as a JObject or JArray, while a primitive arrives as a boxed long, double,
		/// string or bool, so casts must allow for each case.
		/// </summary>
		public object groupReferenceNumber {get;set;}
		public string transactionCode {get;set;}
		public object description {get;set;}
		public string corporateId {get;set;}
		public string cif {get;set;}
		public string username {get;set;}
		public object toAccountBank {get;set;}
		public object toAccountBankCode {get;set;}
		public object payeeServiceCode {get;set;}
		public double? baseAmount {get;set;}
		public string baseCurrency {get;set;}
		public object buyRateFromCurrency {get;set;}
		public object sellRateFromCurrency {get;set;}
		/// <summary>
		/// The twenty referenceValue slots are positional and untyped, and this class gives them no
		/// meaning beyond their index.
		/// </summary>
		public object referenceValue1 {get;set;}
		public object referenceValue2 {get;set;}
		public object referenceValue3 {get;set;}
		public object referenceValue4 {get;set;}
		public object referenceValue5 {get;set;}
		public object referenceValue6 {get;set;}
		public object referenceValue7 {get;set;}
		public object referenceValue8 {get;set;}
		public object referenceValue9 {get;set;}
		public object referenceValue10 {get;set;}
		public object referenceValue11 {get;set;}
		public object referenceValue12 {get;set;}
		public object referenceValue13 {get;set;}
		public object referenceValue14 {get;set;}
		public object referenceValue15 {get;set;}
		public object referenceValue16 {get;set;}
		public object referenceValue17 {get;set;}
		public object referenceValue18 {get;set;}
		public object referenceValue19 {get;set;}
		public object referenceValue20 {get;set;}
		public string transactionMode {get;set;}
		public object schedulerId {get;set;}
		public object retryMax {get;set;}
		public object retryCount {get;set;}
		/// <summary>
		/// The value is kept as the raw integer received, and this class does no date conversion on
		/// it.
		/// </summary>
		public long? executionDateFirst {get;set;}
		public object executionDateNext {get;set;}
		public object executionDateEnd {get;set;}
		public object frequencyCode {get;set;}
		public object frequencyCount {get;set;}
		public string scheduleType {get;set;}
		public object occurrence {get;set;}
		public object isFinancial {get;set;}
		public object errorCode {get;set;}
		public object errorMessage {get;set;}
		public string userId {get;set;}
		public object duplicateCheckValue {get;set;}
		public object templateId {get;set;}
		public string createdBy {get;set;}
		public long? createdDatetime {get;set;}
		public object updatedBy {get;set;}
		public object updatedDatetime {get;set;}
		public string domainId {get;set;}
		public object transactionLogAccountMaintenanceDetail {get;set;}
		public object transactionLogTelegraphicTransferDetail {get;set;}
		public object transactionLogRegistrationDetail {get;set;}
		public object transactionLogChangeAccountProductFilterDetail {get;set;}
		public object obAccountTaggingLogDetailList {get;set;}
		public object obCorporateDetail {get;set;}
		public object overdueAmount {get;set;}
		public object outstandingBalance {get;set;}
		public object paidAmount {get;set;}
		public object actionCode {get;set;}
		/// <summary>
		/// A nested JSON object here stays a JObject, so reading its fields needs JToken access or
		/// a further ToObject call.
		/// </summary>
		public object afterData {get;set;}
		public object beforeData {get;set;}
		public object isApproveProcess {get;set;}
		public object roleGroup {get;set;}
		public object actionTaken {get;set;}
		public string payeeEPGIndicator {get;set;}
		public string payeeName {get;set;}
		public string accountName {get;set;}
		public string categoryCode {get;set;}
		public string payeeCode {get;set;}
		public string transferType {get;set;}
		public string reference1 {get;set;}
		public double? chargesAmount {get;set;}
		/// <summary>
		/// This is a separate string from accountNumber and is not derived from it here, so each
		/// must be set on its own.
		/// </summary>
		public string accountNumberDisplay {get;set;}
		public string remarks {get;set;}
	}

}
