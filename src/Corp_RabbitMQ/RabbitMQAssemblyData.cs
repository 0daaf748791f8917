/*
 * Defines plain data holders that other code fills and reads: task categories and subcategories,
 * one task detail record, a fault code and message, the fund transfer setup response with its
 * account lists and dates, and the business date and account entry types that response holds. Most
 * properties just store and return a field with no validation, and every value is kept as a
 * string, numbers and dates included. The two category types can be sorted by name through
 * IComparable. Only the fund transfer response has a side effect: assigning a non-null account
 * list also sets customFault from FaultHolder.Fault.
 */
using System;
using System.Collections.Generic;
using CastHelpers;

namespace Corp_RabbitMQ{
	/// <summary>
	/// Sorting uses ctgryName alone, so ctgryCode, ctgryId and the subcategory list play no part,
	/// and two categories with the same name compare as equal.
	/// </summary>
	public class TaskCtgryParamMsgList:System.IComparable<TaskCtgryParamMsgList>
	{
		private String ctgryCodeValue;
		private String ctgryNameValue;
		private String ctgryIdValue;
		private List<TaskSubCtgryParamMsgList> taskSubCtgryParamMsgListValue;

		public TaskCtgryParamMsgList()
		{
		}

		public String ctgryCode 
		{
			set { this.ctgryCodeValue = value; }
			get { return  this.ctgryCodeValue ; }
		}

		public String ctgryName 
		{
			set { this.ctgryNameValue = value; }
			get { return  this.ctgryNameValue ; }
		}

		public String ctgryId 
		{
			set { this.ctgryIdValue = value; }
			get { return  this.ctgryIdValue ; }
		}

		public List<TaskSubCtgryParamMsgList> taskSubCtgryParamMsgList 
		{
			set { this.taskSubCtgryParamMsgListValue = value; }
			get { return  this.taskSubCtgryParamMsgListValue ; }
		}

		/// <summary>
		/// String.CompareTo is culture-sensitive, so the order follows the current culture, not
		/// ordinal character codes. A null ctgryName on this instance throws
		/// NullReferenceException, and so does a null argument. A null name on the argument alone
		/// returns a positive value, so that entry sorts first. For example, "Loans" against
		/// "Accounts" gives a positive result, so List.Sort puts "Accounts" first.
		/// </summary>
		public int CompareTo(TaskCtgryParamMsgList that)
		{
			return ctgryName.CompareTo(that.ctgryName);
		}

	}

}

namespace Corp_RabbitMQ{
	public class TaskSubCtgryParamMsgList:System.IComparable<TaskSubCtgryParamMsgList>
	{
		private String subCtgryCodeValue;
		private String subCtgryNameValue;

		public TaskSubCtgryParamMsgList()
		{
		}

		public String subCtgryCode 
		{
			set { this.subCtgryCodeValue = value; }
			get { return  this.subCtgryCodeValue ; }
		}

		public String subCtgryName 
		{
			set { this.subCtgryNameValue = value; }
			get { return  this.subCtgryNameValue ; }
		}

		/// <summary>
		/// Follows the same rule as the category comparison, keyed on subCtgryName alone. A null
		/// name on this instance throws, a null name on the other entry sorts it ahead, and
		/// subCtgryCode is ignored.
		/// </summary>
		public int CompareTo(TaskSubCtgryParamMsgList that)
		{
			return subCtgryName.CompareTo(that.subCtgryName);
		}

	}

}

namespace Corp_RabbitMQ
{
	/// <summary>
	/// Flat record of one task item. Every field, including createdDatetime and currencyAmount, is
	/// kept as text, so any parsing or formatting is left to the caller.
	/// </summary>
	public class TaskAppDetailData
	{
		private string idValue;
		private string piidValue;
		private string pidValue;
		private string createdDatetimeValue;
		private string refIdValue;
		private string statusCodeValue;
		private string currencyAmountValue;
		private string categoryValue;
		private string subcategoryValue;
		private string categoryNameValue;
		private string subcategoryNameValue;
		private string assignUserNameValue;

		public TaskAppDetailData()
		{
		}

		public String id
		{
			set {
				this.idValue = value;
			}
			get { return idValue; }
		}
		public String piid
		{
			set {
				this.piidValue = value;
			}
			get { return piidValue; }
		}
		public String pid
		{
			set {
				this.pidValue = value;
			}
			get { return pidValue; }
		}
		public String createdDatetime
		{
			set {
				this.createdDatetimeValue = value;
			}
			get { return createdDatetimeValue; }
		}
		public String refId
		{
			set {
				this.refIdValue = value;
			}
			get { return refIdValue; }
		}
		public String statusCode
		{
			set {
				this.statusCodeValue = value;
			}
			get { return statusCodeValue; }
		}
		public String currencyAmount
		{
			set {
				this.currencyAmountValue = value;
			}
			get { return currencyAmountValue; }
		}
		public String category
		{
			set {
				this.categoryValue = value;
			}
			get { return categoryValue; }
		}
		public String subcategory
		{
			set {
				this.subcategoryValue = value;
			}
			get { return subcategoryValue; }
		}
		public String categoryName
		{
			set {
				this.categoryNameValue = value;
			}
			get { return categoryNameValue; }
		}
		public String subcategoryName
		{
			set {
				this.subcategoryNameValue = value;
			}
			get { return subcategoryNameValue; }
		}
		public String assignUserName
		{
			set {
				this.assignUserNameValue = value;
			}
			get { return assignUserNameValue; }
		}

	}

}

namespace Corp_RabbitMQ
{
	/// <summary>
	/// A code and message pair with no logic of its own.
	/// </summary>
	public class OBFault
	{
		private string codeValue;
		private string messageValue;

		public OBFault()
		{
		}

		public String code 
		{ 
			set { this.codeValue = value;}
			get { return this.codeValue;}
		}

		public String message 
		{ 
			set { this.messageValue = value;}
			get { return this.messageValue;}
		}

	}

}

namespace Corp_RabbitMQ
{
	/// <summary>
	/// Response carrying the account lists and date limits used when setting up a fund transfer.
	/// </summary>
	public class OBFundTransfer_Resp : OBBaseModel
	{
		private List<OBFundTransferData> favourite3rdPartyAccountsValue;
		private List<OBAccount> debitingAccountsValue;
		private businessDateData businessDateValue;
		private String maxFutureDateValue;
		private String maxRecurringDateValue;
		private String defaultStartDateValue;

		public OBFundTransfer_Resp()
		{
		}

		public List<OBFundTransferData> favourite3rdPartyAccounts 
		{ 
			set 
			{ 
				this.favourite3rdPartyAccountsValue = value;
				// Only a non-null assignment copies FaultHolder.Fault into customFault. Assigning
				// null stores null and leaves customFault as it was.
				if (this.favourite3rdPartyAccountsValue != null)
				{
					this.customFault = FaultHolder.Fault;
				}
			}
			get { return this.favourite3rdPartyAccountsValue;}
		}

		public List<OBAccount> debitingAccounts 
		{ 
			set 
			{ 
				this.debitingAccountsValue = value;
				// The same rule as favourite3rdPartyAccounts applies here. Whichever list is last
				// set to a non-null value decides the final customFault, which is read from
				// FaultHolder.Fault at that moment.
				if (this.debitingAccountsValue != null) 
				{
					this.customFault = FaultHolder.Fault;
				}
			}
			get { return this.debitingAccountsValue ;}
		}

		public businessDateData businessDate 
		{ 
			set { this.businessDateValue = value;}
			get { return this.businessDateValue;}
		}

		public String maxFutureDate 
		{ 
			set { this.maxFutureDateValue = value;}
			get { return this.maxFutureDateValue;}
		}

		public String maxRecurringDate 
		{ 
			set { this.maxRecurringDateValue = value;}
			get { return this.maxRecurringDateValue;}
		}

		public String defaultStartDate 
		{ 
			set { this.defaultStartDateValue = value;}
			get { return this.defaultStartDateValue;}
		}

	}
}

namespace Corp_RabbitMQ
{
	/// <summary>
	/// Carries the next processing date in two text forms, one per property, with no check that the
	/// two agree.
	/// </summary>
	public class businessDateData
	{
		private string nextProcessingDateMmddyyValue;
		private string nextProcessingDateYyyydddValue;

		public businessDateData()
		{
		}

		public String nextProcessingDateMmddyy 
		{ 
			set { this.nextProcessingDateMmddyyValue = value;}
			get { return this.nextProcessingDateMmddyyValue;}
		}

		public String nextProcessingDateYyyyddd 
		{ 
			set { this.nextProcessingDateYyyydddValue = value;}
			get { return this.nextProcessingDateYyyydddValue;}
		}

	}

}

namespace Corp_RabbitMQ
{
	/// <summary>
	/// One account entry in the favourite third-party list. Like the other fields, initial and
	/// sequenceNumber are stored as text.
	/// </summary>
	public class OBFundTransferData
	{
		private string idValue;
		private string accountNumberValue;
		private string accountNumberDisplayValue;
		private string accountNameValue;
		private string accountTypeValue;
		private string accountCurrencyValue;

		private string initialValue;
		private string sequenceNumberValue;

		public OBFundTransferData()
		{
		}

		public String id 
		{ 
			set { this.idValue = value;}
			get { return this.idValue;}
		}

		public String accountNumber 
		{ 
			set { this.accountNumberValue = value;}
			get { return this.accountNumberValue;}
		}

		public String accountNumberDisplay 
		{ 
			set { this.accountNumberDisplayValue = value;}
			get { return this.accountNumberDisplayValue;}
		}

		public String accountName 
		{ 
			set { this.accountNameValue = value;}
			get { return this.accountNameValue;}
		}

		public String accountType 
		{ 
			set { this.accountTypeValue = value;}
			get { return this.accountTypeValue;}
		}

		public String accountCurrency 
		{ 
			set { this.accountCurrencyValue = value;}
			get { return this.accountCurrencyValue;}
		}

		public String initial 
		{ 
			set { this.initialValue = value;}
			get { return this.initialValue;}
		}

		public String sequenceNumber 
		{ 
			set { this.sequenceNumberValue = value;}
			get { return this.sequenceNumberValue;}
		}

	}
}
