/*
 * Holds one account's summary as a response model. Most values, including dates, rates and
 * amounts, are strings, while some amounts use OBBalance objects and fixed-deposit, transaction
 * and card data sit in nested members. It has no logic of its own: callers fill and read its
 * public properties, and each property stays null until assigned.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
	public class OBAccountSummaryDetail_Resp : OBBaseModel
	{

		public string accountNumber { get; set; }

		public string accountNumberDisplay { get; set; }

		public string accountCurrency { get; set; }

		public string accountType { get; set; }

		public string accountProductCode { get; set; }

		public string accountName { get; set; }

		/// <summary>
		/// Dates are plain strings, so no format is checked here; any parsing falls to the code
		/// that reads them.
		/// </summary>
		public string dateOpened { get; set; }

		public string statusCode { get; set; }

		public string depositTypeCode { get; set; }

		public string typeDescription { get; set; }

		public string loanInterestRate { get; set; }

		public string lastDepositDate { get; set; }

		public string lastStatementDate { get; set; }

		public string lastPaymentDate { get; set; }

		public string nextPaymentDueDate { get; set; }

		public string overdraftMaturityDate { get; set; }

		public string maturityDate { get; set; }

		public string loanTerm { get; set; }

		public string naqadLimit { get; set; }

		public string naqadUtilisation { get; set; }

		public string accountStatus { get; set; }

		public string accountBranchName { get; set; }

		/// <summary>
		/// Each balance string is paired with a separate currency string (collectedBalanceCCY,
		/// availableBalanceCCY); nothing ties them together, so set both together.
		/// </summary>
		public string collectedBalance { get; set; }

		public string collectedBalanceCCY { get; set; }

		public string availableBalance { get; set; }

		public string availableBalanceCCY { get; set; }

		/// <summary>
		/// From here, amounts use OBBalance objects instead of strings.
		/// </summary>
		public OBBalance overdraftLimit { get; set; }

		public OBBalance overDraftCurrentBalance { get; set; }

		public OBBalance ledgeBalance { get; set; }

		public OBBalance totalOutwardChequePendingClearanceAmount { get; set; }

		public OBBalance outstandingBalance { get; set; }

		public OBBalance paymentAmount { get; set; }

		public OBBalance drawingAmount { get; set; }

		public OBBalance undrawnAmount { get; set; }

		public OBBalance lastPaymentAmount { get; set; }

		public OBBalance earmarkedAmount { get; set; }

		public OBBalance groupBalance { get; set; }

		public string totalAmountDue { get; set; }

		public string branchName { get; set; }

		public string productType { get; set; }

		/// <summary>
		/// This block pairs each value with a field ending in CC, such as currentBalance with
		/// currentBalanceCC.
		/// </summary>
		public string currentBalanceCC { get; set; }

		public string currentBalance { get; set; }

		public string originalFinanceAmountCC { get; set; }

		public string originalFinanceAmount { get; set; }

		public string originalFinanceDate { get; set; }

		public string advancePaymentCC { get; set; }

		public string advancePayment { get; set; }

		public string miscCostCC { get; set; }

		public string miscCost { get; set; }

		public string otherChargesCC { get; set; }

		public string otherCharges { get; set; }

		/// <summary>
		/// Fixed-deposit data may be set as a list or as a single TimeDepositData; the two
		/// properties are independent and nothing here keeps them consistent.
		/// </summary>
		public List<TimeDepositData> obFixedDepositAccountDetailList { get; set; }

		public OBTransactionData obTransactionDetailList { get; set; }

		public TimeDepositData obFixedDepositAccountDetail { get; set; }

		/// <summary>
		/// A card's details as CreditCardDetailsActivity reads them (creditCardName,
		/// creditCardNumber, cardLimit…).
		/// </summary>
		public Dictionary<string, string> CreditCardDetails { get; set; }

		/// <summary>
		/// The constructor is empty, so lists, dictionaries and nested objects stay null until
		/// assigned, and readers must check for null before using them.
		/// </summary>
		public OBAccountSummaryDetail_Resp()
		{
	
		}
	}
}
