using System;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// Holds one time deposit's details; every amount, rate and date is kept as a string exactly as
    /// received, so nothing here parses or validates them.
    /// </summary>
    public class TimeDepositData
	{
		public TimeDepositData()
		{
		}

        /// <summary>
        /// Each property below is a plain pass-through to its backing field, so a null or malformed
        /// value from the response is stored unchanged.
        /// </summary>
        private string _effectiveDate;
        
        /// <summary>
        /// Account Effective Date
        /// </summary>
        public string effectiveDate { get => _effectiveDate; set => _effectiveDate = value; }

        private string _accountNumber;
        
        /// <summary>
        /// Account Number
        /// </summary>
        public string accountNumber { get => _accountNumber; set => _accountNumber = value; }

        private string _accountNumberDisplay;
        
        /// <summary>
        /// Account Number Displayable
        /// </summary>
        public string accountNumberDisplay { get => _accountNumberDisplay; set => _accountNumberDisplay = value; }

        private string _accountCurrency;
        
        /// <summary>
        /// Account Currency Code
        /// </summary>
        public string accountCurrency { get => _accountCurrency; set => _accountCurrency = value; }

        private string _accountType;
        
        /// <summary>
        /// Account Type Code
        /// </summary>
        public string accountType { get => _accountType; set => _accountType = value; }

        private string _accountBranchCode;
        
        /// <summary>
        /// Account Branch Code
        /// </summary>
        public string accountBranchCode { get => _accountBranchCode; set => _accountBranchCode = value; }

        private string _accountBranchName;
        
        /// <summary>
        /// Account Branch Name
        /// </summary>
        public string accountBranchName { get => _accountBranchName; set => _accountBranchName = value; }

        private string _accountProductCode;
        
        /// <summary>
        /// Account Product Code
        /// </summary>
        public string accountProductCode { get => _accountProductCode; set => _accountProductCode = value; }

        private string _accountStatus;
        /// <summary>
        /// Account Status
        /// </summary>
        public string accountStatus { get => _accountStatus; set => _accountStatus = value; }

        /// <summary>
        /// The only non-string member; stays null unless the response supplies a balance object.
        /// </summary>
        private OBBalance _accountBalance;

        /// <summary>
        /// Account Balance Object
        /// </summary>
        public OBBalance accountBalance { get => _accountBalance; set => _accountBalance = value; }

        /// <summary>
        /// Original, renewal, hold and maturity amounts are unparsed text, so callers must convert
        /// them before doing any arithmetic or comparison.
        /// </summary>
        private string _orgBalance;
        
        /// <summary>
        /// Original Balance
        /// </summary>
        public string orgBalance { get => _orgBalance; set => _orgBalance = value; }

        /// <summary>
        /// Unlike the other fields this one has no explicit modifier, which in C# still makes it
        /// private.
        /// </summary>
        string _orgBalanceCC;
        /// <summary>
        /// Original Balance in CC
        /// </summary>
        public string orgBalanceCC { get => _orgBalanceCC; set => _orgBalanceCC = value; }

        private string _lastRenewBalance;

        /// <summary>
        /// Last Renew Balance
        /// </summary>
        public string lastRenewBalance { get => _lastRenewBalance; set => _lastRenewBalance = value; }
        
        private string _holdAmount;
        
        /// <summary>
        /// Hold Amount
        /// </summary>
        public string holdAmount { get => _holdAmount; set => _holdAmount = value; }

        private string _holdAmountCC;
        
        /// <summary>
        /// Hold Amount in CC
        /// </summary>
        public string holdAmountCC { get => _holdAmountCC; set => _holdAmountCC = value; }

        /// <summary>
        /// Dates stay unparsed text too, so their order and format are whatever the response
        /// supplied.
        /// </summary>
        private string _maturityDate;
        
        /// <summary>
        /// Maturity Date
        /// </summary>
        public string maturityDate { get => _maturityDate; set => _maturityDate = value; }

        private string _interestRate;
        
        /// <summary>
        /// Interest Rate
        /// </summary>
        public string interestRate { get => _interestRate; set => _interestRate = value; }

        private string _maturityAmount;
        
        /// <summary>
        /// Maturity Amount
        /// </summary>
        public string maturityAmount { get => _maturityAmount; set => _maturityAmount = value; }

        private string _lastRenewDate;

        /// <summary>
        /// Last Renew Date
        /// </summary>
        public string lastRenewDate { get => _lastRenewDate; set => _lastRenewDate = value; }

        private string _issueDate;

        /// <summary>
        /// Issue Date
        /// </summary>
        public string issueDate { get => _issueDate; set => _issueDate = value; }

        /// <summary>
        /// Each term and its code arrive as separate strings and nothing here keeps the pair
        /// consistent.
        /// </summary>
        private string _timeDepositTerm;
        
        /// <summary>
        /// Time Deposit Term
        /// </summary>
        public string timeDepositTerm { get => _timeDepositTerm; set => _timeDepositTerm = value; }

        private string _timeDepositTermCode;
        
        /// <summary>
        /// Time Deposit Term Code
        /// </summary>
        public string timeDepositTermCode { get => _timeDepositTermCode; set => _timeDepositTermCode = value; }

        private string _interestTerm;
        
        /// <summary>
        /// Interest Term
        /// </summary>
        public string interestTerm { get => _interestTerm; set => _interestTerm = value; }

        private string _interestTermCode;
        
        /// <summary>
        /// Interest Term Code
        /// </summary>
        public string interestTermCode { get => _interestTermCode; set => _interestTermCode = value; }

        private string _interestDisposition;
        
        /// <summary>
        /// Interest Disposition
        /// </summary>
        public string interestDisposition { get => _interestDisposition; set => _interestDisposition = value; }

    }
}
