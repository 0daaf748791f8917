/*
 * Holds the parameters of one service request as a flat set of mutable properties, each a plain
 * get and set over its own backing field, with no validation, parsing or link between fields. A
 * caller builds an instance with the empty constructor, sets only the properties its request
 * needs, and leaves the rest at their defaults: null for most strings, an empty string for
 * payload, userId, userName, firstName and lastName, and 0 for the four int properties. clientId
 * is copied from Constants.clientId once, when the instance is built, and has no setter.
 * accessToken and refreshToken have no field and read CertificatePaths on every get, so every
 * instance sees the same current values.
 */
using CastHelpers;

namespace Corp_RabbitMQ
{
    public class ServiceHeader
    {
        /// <summary>
        /// The field initializer runs once per instance, before the constructor body, so clientId
        /// keeps the value Constants.clientId had at that moment. It is readonly and nothing in the
        /// class assigns it again.
        /// </summary>
        private readonly string _clientId = Constants.clientId;
        private string _assignUserId;
        /// <summary>
        /// Starts as an empty string rather than null, so reading payload on a fresh instance gives
        /// "" and never null. A caller that sets it to null gets null back, because the setter does
        /// not restore the default.
        /// </summary>
        private string _payload = "";
        private string _serviceDest;
        private string _checkServiceDest;
        /// <summary>
        /// userId and userName also start as "". For example, new ServiceHeader().userId gives ""
        /// while new ServiceHeader().accountNumber gives null, so code that reads both has to
        /// handle the two kinds of empty value.
        /// </summary>
        private string _userId = "";
        private string _userName = "";
        private string _accountNumber;
        private string _description;
        private string _accountType;
        /// <summary>
        /// accCifNo, cifNo and cifNumber are three independent fields. Setting one leaves the other
        /// two unchanged, so a reader has to use the same property the writer set.
        /// </summary>
        private string _accCifNo;
        private string _billNo;
        private string _billId;
        private string _direction;
        private string _billName;
        /// <summary>
        /// Money values such as totalDebit and charges are kept as text exactly as given. Nothing
        /// here parses, rounds or checks them.
        /// </summary>
        private string _totalDebit;
        private string _charges;
        private string _chequeBookSeq;
        /// <summary>
        /// fromAccountNo and fromAccountNumber are separate fields with separate properties. A
        /// value written through one cannot be read through the other.
        /// </summary>
        private string _fromAccountNo;
        private string _fromAccountNumber;
        private string _qname;
        private string _accountCurrency;
        private string _holdMailCode;
        private string _password;
        private string _companyCode;
        private string _transferAmount;
        /// <summary>
        /// The transaction dates are plain strings with no parsing or format check. The class does
        /// not enforce any order between start, end, next and till dates.
        /// </summary>
        private string _transactionDate;
        private string _transactionEndDate;
        private string _transactionNextDate;
        private string _corporateInfo;
        private string _chequeNo;
        /// <summary>
        /// An int that defaults to 0, so an unset record number cannot be told apart from one
        /// explicitly set to 0.
        /// </summary>
        private int _transactionRecordNumber;
        private string _payeeCode;
        private string _payeeId;
        private string _categoryCode;
        private string _refId;
        private string _subCategoryCode;
        private string _billServiceType;
        private string _dateRange;
        private string _oldPassword;
        private string _newPassword;
        private string _accountSummaryForType;
        private string _state;
        private string _locationType;
        private string _category;
        private string _taskAppId;
        /// <summary>
        /// firstName and lastName start as "", like userName, while the other personal fields such
        /// as email and mobileNum start as null.
        /// </summary>
        private string _firstName = "";
        private string _lastName = "";
        private string _corpToken;
        private int _pageStartIndex;
        private string _uniqCaId;
        private string _toAccountNumber;
        private string _currencyType;
        private string _transactionType;
        private string _deviceToken;
        private string _transferCurrencyType;
        private string _transferType;
        private string _remarks;
        /// <summary>
        /// remark and remarks are distinct fields, as are the other singular and plural pairs.
        /// Copying data between headers needs both if both are used.
        /// </summary>
        private string _remark;
        private string _orderTakingType;
        /// <summary>
        /// startIndex, maxPerPage and pageStartIndex are ints with no range check: negative values
        /// and a maxPerPage of 0 are stored as given.
        /// </summary>
        private int _startIndex;
        private int _maxPerPage;
        private string _piid;
        private string _rangeChequeNumberStart;
        private string _rangeChequeNumberEnd;
        private string _token;
        private string _otpChannel;
        private string _mobileNum;
        private string _email;
        private string _cifNo;
        private string _seqNumber;
        private string _cifNumber;
        private string _tacPin;
        private string _tncUpdate;
        private string _chequeDetResp;
        private string _favBillPymntDetail;
        private string _memo;
        private string _actionTaken;
        private string _releaseUserid;
        private string _branch;
        private string _chequeBookAmount;
        private string _reason;
        private string _cycleTime;
        private string _cycleDate;
        private string _recurring;
        private string _specialRate;
        private string _occurrence;
        private string _rateRefNo;
        private string _transactionTillDate;
        private string _frequencyType;
        private string _accTypeDesc;
        private string _billerId;
        private string _billStatus;
        private string _billReference;
        private string _senderAccountId;
        private string _billAmount;

        /// <summary>
        /// The body is empty, but the field initializers still run first, so clientId and the
        /// empty-string defaults are in place before any property is read.
        /// </summary>
        public ServiceHeader() { }
        /// <summary>
        /// Read-only, with no setter. To send a different client id, the value has to change in
        /// Constants.clientId before the instance is created. Changing it afterwards does not reach
        /// existing instances.
        /// </summary>
        public string clientId { get { return _clientId; } }
        public string assignUserId
        {
            get { return _assignUserId; }
            set { _assignUserId = value; }
        }
        /// <summary>
        /// Accepts any string, including null, and replaces the "" default without checks.
        /// </summary>
        public string payload
        {
            get { return _payload; }
            set { _payload = value; }
        }
        public string serviceDest
        {
            get { return _serviceDest; }
            set { _serviceDest = value; }
        }
        public string checkServiceDest
        {
            get { return _checkServiceDest; }
            set { _checkServiceDest = value; }
        }
        public string userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string accountNumber
        {
            get { return _accountNumber; }
            set { _accountNumber = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
        public string accCifNo
        {
            get { return _accCifNo; }
            set { _accCifNo = value; }
        }
        public string billNo
        {
            get { return _billNo; }
            set { _billNo = value; }
        }
        public string billId
        {
            get { return _billId; }
            set { _billId = value; }
        }
        public string direction
        {
            get { return _direction; }
            set { _direction = value; }
        }
        public string billName
        {
            get { return _billName; }
            set { _billName = value; }
        }
        public string totalDebit
        {
            get { return _totalDebit; }
            set { _totalDebit = value; }
        }
        public string charges
        {
            get { return _charges; }
            set { _charges = value; }
        }
        public string chequeBookSeq
        {
            get { return _chequeBookSeq; }
            set { _chequeBookSeq = value; }
        }
        public string fromAccountNo
        {
            get { return _fromAccountNo; }
            set { _fromAccountNo = value; }
        }
        public string fromAccountNumber
        {
            get { return _fromAccountNumber; }
            set { _fromAccountNumber = value; }
        }
        public string qname
        {
            get { return _qname; }
            set { _qname = value; }
        }
        public string accountCurrency
        {
            get { return _accountCurrency; }
            set { _accountCurrency = value; }
        }
        public string holdMailCode
        {
            get { return _holdMailCode; }
            set { _holdMailCode = value; }
        }
        /// <summary>
        /// Stored as given, with no hashing or masking in this class. Whatever the caller sets is
        /// what a later get returns.
        /// </summary>
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        public string companyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; }
        }
        /// <summary>
        /// Kept as text, so an amount such as "1,000.50" or "abc" is stored unchanged. Any
        /// conversion to a number happens outside this class.
        /// </summary>
        public string transferAmount
        {
            get { return _transferAmount; }
            set { _transferAmount = value; }
        }
        public string transactionDate
        {
            get { return _transactionDate; }
            set { _transactionDate = value; }
        }
        public string transactionEndDate
        {
            get { return _transactionEndDate; }
            set { _transactionEndDate = value; }
        }
        public string transactionNextDate
        {
            get { return _transactionNextDate; }
            set { _transactionNextDate = value; }
        }
        public string corporateInfo
        {
            get { return _corporateInfo; }
            set { _corporateInfo = value; }
        }
        public string chequeNo
        {
            get { return _chequeNo; }
            set { _chequeNo = value; }
        }
        /// <summary>
        /// No bounds are applied. A negative number is stored and returned unchanged.
        /// </summary>
        public int transactionRecordNumber
        {
            get { return _transactionRecordNumber; }
            set { _transactionRecordNumber = value; }
        }
        public string payeeCode
        {
            get { return _payeeCode; }
            set { _payeeCode = value; }
        }
        public string payeeId
        {
            get { return _payeeId; }
            set { _payeeId = value; }
        }
        public string categoryCode
        {
            get { return _categoryCode; }
            set { _categoryCode = value; }
        }
        public string refId
        {
            get { return _refId; }
            set { _refId = value; }
        }
        public string subCategoryCode
        {
            get { return _subCategoryCode; }
            set { _subCategoryCode = value; }
        }
        public string billServiceType
        {
            get { return _billServiceType; }
            set { _billServiceType = value; }
        }
        public string dateRange
        {
            get { return _dateRange; }
            set { _dateRange = value; }
        }
        /// <summary>
        /// oldPassword and newPassword are separate from password. Setting them does not change
        /// password, and the class never compares the two.
        /// </summary>
        public string oldPassword
        {
            get { return _oldPassword; }
            set { _oldPassword = value; }
        }
        public string newPassword
        {
            get { return _newPassword; }
            set { _newPassword = value; }
        }
        public string accountSummaryForType
        {
            get { return _accountSummaryForType; }
            set { _accountSummaryForType = value; }
        }
        public string state
        {
            get { return _state; }
            set { _state = value; }
        }
        public string locationType
        {
            get { return _locationType; }
            set { _locationType = value; }
        }
        public string category
        {
            get { return _category; }
            set { _category = value; }
        }
        public string taskAppId
        {
            get { return _taskAppId; }
            set { _taskAppId = value; }
        }
        public string firstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }
        public string lastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
        public string corpToken
        {
            get { return _corpToken; }
            set { _corpToken = value; }
        }
        /// <summary>
        /// pageStartIndex and startIndex are independent ints. Setting one leaves the other at its
        /// own value, 0 if it was never set.
        /// </summary>
        public int pageStartIndex
        {
            get { return _pageStartIndex; }
            set { _pageStartIndex = value; }
        }
        public string uniqCaId
        {
            get { return _uniqCaId; }
            set { _uniqCaId = value; }
        }
        public string toAccountNumber
        {
            get { return _toAccountNumber; }
            set { _toAccountNumber = value; }
        }
        public string currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }
        public string transactionType
        {
            get { return _transactionType; }
            set { _transactionType = value; }
        }
        public string deviceToken
        {
            get { return _deviceToken; }
            set { _deviceToken = value; }
        }
        public string transferCurrencyType
        {
            get { return _transferCurrencyType; }
            set { _transferCurrencyType = value; }
        }
        public string transferType
        {
            get { return _transferType; }
            set { _transferType = value; }
        }
        public string remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        public string orderTakingType
        {
            get { return _orderTakingType; }
            set { _orderTakingType = value; }
        }
        public int startIndex
        {
            get { return _startIndex; }
            set { _startIndex = value; }
        }
        public int maxPerPage
        {
            get { return _maxPerPage; }
            set { _maxPerPage = value; }
        }
        public string piid
        {
            get { return _piid; }
            set { _piid = value; }
        }

        /// <summary>
        /// Has no backing field or setter. Each get reads CertificatePaths.accessToken again, so a
        /// change there shows up at once in every existing instance, unlike clientId, which is
        /// fixed when the instance is built.
        /// </summary>
        public string accessToken
        {
            get { return CertificatePaths.accessToken; }
        }

        /// <summary>
        /// Works like accessToken: it reads CertificatePaths.refreshToken on every get and cannot
        /// be set on an instance.
        /// </summary>
        public string refreshToken
        {
            get { return CertificatePaths.refreshToken; }
        }

        /// <summary>
        /// The start and end of the cheque range are separate strings. Nothing here checks that the
        /// start is not after the end, or that either is numeric.
        /// </summary>
        public string rangeChequeNumberStart { get => _rangeChequeNumberStart; set => _rangeChequeNumberStart = value; }
        public string rangeChequeNumberEnd { get => _rangeChequeNumberEnd; set => _rangeChequeNumberEnd = value; }
        /// <summary>
        /// token and corpToken are separate fields that callers set per instance, while accessToken
        /// and refreshToken come from shared static state.
        /// </summary>
        public string token { get => _token; set => _token = value; }
        public string otpChannel { get => _otpChannel; set => _otpChannel = value; }
        public string mobileNum { get => _mobileNum; set => _mobileNum = value; }
        public string email { get => _email; set => _email = value; }
        /// <summary>
        /// cifNo is separate from cifNumber and accCifNo; see the note on accCifNo.
        /// </summary>
        public string cifNo { get => _cifNo; set => _cifNo = value; }
        public string seqNumber { get => _seqNumber; set => _seqNumber = value; }
        public string cifNumber { get => _cifNumber; set => _cifNumber = value; }
        /// <summary>
        /// Stored as plain text like the password fields, with no transformation.
        /// </summary>
        public string tacPin { get => _tacPin; set => _tacPin = value; }
        public string tncUpdate { get => _tncUpdate; set => _tncUpdate = value; }
        public string chequeDetResp { get => _chequeDetResp; set => _chequeDetResp = value; }
        public string favBillPymntDetail { get => _favBillPymntDetail; set => _favBillPymntDetail = value; }
        public string memo { get => _memo; set => _memo = value; }
        public string actionTaken { get => _actionTaken; set => _actionTaken = value; }
        public string releaseUserid { get => _releaseUserid; set => _releaseUserid = value; }
        public string branch { get => _branch; set => _branch = value; }
        /// <summary>
        /// Kept as text, like the other amounts, with no parsing.
        /// </summary>
        public string chequeBookAmount { get => _chequeBookAmount; set => _chequeBookAmount = value; }
        public string reason { get => _reason; set => _reason = value; }
        public string cycleTime { get => _cycleTime; set => _cycleTime = value; }
        public string cycleDate { get => _cycleDate; set => _cycleDate = value; }
        /// <summary>
        /// recurring, occurrence and frequencyType are stored independently. No rule here ties a
        /// recurrence flag to a frequency or count.
        /// </summary>
        public string recurring { get => _recurring; set => _recurring = value; }
        public string specialRate { get => _specialRate; set => _specialRate = value; }
        public string occurrence { get => _occurrence; set => _occurrence = value; }
        public string rateRefNo { get => _rateRefNo; set => _rateRefNo = value; }
        /// <summary>
        /// transactionTillDate is its own field. Setting it does not change transactionEndDate, and
        /// no rule here links the two.
        /// </summary>
        public string transactionTillDate { get => _transactionTillDate; set => _transactionTillDate = value; }
        public string frequencyType { get => _frequencyType; set => _frequencyType = value; }
        public string accTypeDesc { get => _accTypeDesc; set => _accTypeDesc = value; }
        /// <summary>
        /// billerId, billId and billNo are three independent strings. A reader must use the same
        /// property the writer set.
        /// </summary>
        public string billerId { get => _billerId; set => _billerId = value; }
        public string billStatus { get => _billStatus; set => _billStatus = value; }
        public string billReference { get => _billReference; set => _billReference = value; }
        public string senderAccountId { get => _senderAccountId; set => _senderAccountId = value; }
        /// <summary>
        /// billAmount is independent of transferAmount and totalDebit. Nothing keeps these amounts
        /// consistent with each other, and all are stored as unchecked text.
        /// </summary>
        public string billAmount { get => _billAmount; set => _billAmount = value; }
    }
}
