/*
 * Holds one user record as a mutable set of values, with no behavior beyond storing and returning
 * them. Every value sits in a private backing field that a public property of the same name, minus
 * the underscore, reads and writes directly, so no setter validates, converts, trims or raises a
 * change notice. Text values, dates and times among them, stay as strings exactly as assigned,
 * four flags are bools, the attempt counter is an int, and permissions are a list of OBPermission
 * objects. No constructor sets anything, so callers fill whatever fields they need, in any order.
 */
namespace Corp_RabbitMQ{
    using System.Collections.Generic;
    
    /// <summary>
    /// Has only the implicit parameterless constructor, so a new instance starts with every string
    /// and the permission list null, every bool false and the attempt count zero until its
    /// properties are assigned.
    /// </summary>
    public class OBUser {
        
        /// <summary>
        /// The three revision fields are plain strings, and nothing here compares or orders them,
        /// so a caller sorting revNumber values such as "10" and "9" compares them as text, not as
        /// numbers.
        /// </summary>
        private string _revNumber;
        
        private string _revType;
        
        private string _revTimeStamp;
        
        private string _jobTitle;
        
        /// <summary>
        /// Effective and expiry dates are kept as unparsed strings, so nothing here checks that
        /// expiredDate falls after effectiveDate or that either holds a valid date.
        /// </summary>
        private string _effectiveDate;
        
        private string _expiredDate;
        
        private string _id;
        
        private string _firstName;
        
        private string _lastName;
        
        private string _email;
        
        private string _phone;
        
        private string _mobilePhone;
        
        private string _birthDate;
        
        private string _idType;
        
        /// <summary>
        /// Being a string, idNumber keeps leading zeros such as those in "007", which an integer
        /// field would drop.
        /// </summary>
        private string _idNumber;
        
        /// <summary>
        /// The four address lines and the postcode are independent strings, so any line can be null
        /// while a later one is set, and nothing joins them into one address.
        /// </summary>
        private string _address1;
        
        private string _address2;
        
        private string _address3;
        
        private string _address4;
        
        private string _postcode;
        
        private string _communication;
        
        /// <summary>
        /// Login and logout times are stored as text, with no check that a logout time follows its
        /// login time.
        /// </summary>
        private string _lastLoginTime;
        
        private string _lastLogoutTime;
        
        private string _passwordType;
        
        private string _reportedTo;
        
        private string _hostUserId;
        
        /// <summary>
        /// Although named as lists, the role details, group details and default organization unit
        /// detail are each a single string, so any list structure inside them is left to the code
        /// that reads them.
        /// </summary>
        private string _userRoleDetailList;
        
        private string _userGroupDetailList;
        
        private string _defaultOrganizationUnitMpDetail;
        
        /// <summary>
        /// The created and updated fields are not filled automatically, and setting any one of them
        /// does not change the others.
        /// </summary>
        private string _createdBy;
        
        private string _createdDatetime;
        
        private string _updatedBy;
        
        private string _updatedDatetime;
        
        private string _domainId;
        
        private string _statusCode;
        
        /// <summary>
        /// The secondary password, fingerprint and password are held as ordinary strings, exactly
        /// as assigned, with no transformation in this class.
        /// </summary>
        private string _secondaryPassword;
        
        private string _fingerPrint;
        
        private string _password;
        
        private string _tokenSerialNumber;
        
        private string _username;
        
        /// <summary>
        /// These four bools start false, so accountNonExpired, accountNonLocked,
        /// credentialsNonExpired and enabled all read false until a caller sets them.
        /// </summary>
        private bool _accountNonExpired;
        
        private bool _accountNonLocked;
        
        private bool _credentialsNonExpired;
        
        private bool _enabled;
        
        /// <summary>
        /// disabledFlag is a separate string with no link to enabled, so setting one leaves the
        /// other unchanged.
        /// </summary>
        private string _disabledFlag;
        
        /// <summary>
        /// The setter accepts any int, negatives included, without clamping. A caller doing
        /// loginAttemptCount++ at int.MaxValue in an unchecked context wraps the count to
        /// int.MinValue.
        /// </summary>
        private int _loginAttemptCount;
        
        /// <summary>
        /// The upload id, document and fileType are three unrelated strings, and nothing checks
        /// that fileType matches the content stored in document.
        /// </summary>
        private string _uploadDocId;
        
        private string _document;
        
        private string _fileType;
        
        private string _authMethod;
        
        private string _authIntervalDate;
        
        private string _digitalSignature;
        
        /// <summary>
        /// A lowercase property named type compiles because type is not a reserved C# keyword.
        /// </summary>
        private string _type;
        
        private string _sessionInformation;
        
        /// <summary>
        /// Starts null rather than empty, so iterating permissions before a list is assigned throws
        /// a NullReferenceException.
        /// </summary>
        private List<OBPermission> _permissions;

        #region Properties 

        
        /// <summary>
        /// Every property below has this shape: the getter returns the backing field and the setter
        /// stores value unchanged, so reading right after writing returns the same value, null
        /// included.
        /// </summary>
        public string revNumber {
            get {
                return this._revNumber;
            }
            set {
                this._revNumber = value;
            }
        }

        
        public string revType {
            get {
                return this._revType;
            }
            set {
                this._revType = value;
            }
        }
        
        public string revTimeStamp {
            get {
                return this._revTimeStamp;
            }
            set {
                this._revTimeStamp = value;
            }
        }
        
        public string jobTitle {
            get {
                return this._jobTitle;
            }
            set {
                this._jobTitle = value;
            }
        }
        
        public string effectiveDate {
            get {
                return this._effectiveDate;
            }
            set {
                this._effectiveDate = value;
            }
        }
        
        public string expiredDate {
            get {
                return this._expiredDate;
            }
            set {
                this._expiredDate = value;
            }
        }
        
        /// <summary>
        /// id is a string separate from idNumber and hostUserId, and this class neither links nor
        /// checks any of them against the others.
        /// </summary>
        public string id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        
        public string firstName {
            get {
                return this._firstName;
            }
            set {
                this._firstName = value;
            }
        }
        
        public string lastName {
            get {
                return this._lastName;
            }
            set {
                this._lastName = value;
            }
        }
        
        public string email {
            get {
                return this._email;
            }
            set {
                this._email = value;
            }
        }
        
        public string phone {
            get {
                return this._phone;
            }
            set {
                this._phone = value;
            }
        }
        
        public string mobilePhone {
            get {
                return this._mobilePhone;
            }
            set {
                this._mobilePhone = value;
            }
        }
        
        /// <summary>
        /// The getter returns birthDate exactly as stored, so any age or date arithmetic has to
        /// parse it first.
        /// </summary>
        public string birthDate {
            get {
                return this._birthDate;
            }
            set {
                this._birthDate = value;
            }
        }
        
        public string idType {
            get {
                return this._idType;
            }
            set {
                this._idType = value;
            }
        }
        
        public string idNumber {
            get {
                return this._idNumber;
            }
            set {
                this._idNumber = value;
            }
        }
        
        public string address1 {
            get {
                return this._address1;
            }
            set {
                this._address1 = value;
            }
        }
        
        public string address2 {
            get {
                return this._address2;
            }
            set {
                this._address2 = value;
            }
        }
        
        public string address3 {
            get {
                return this._address3;
            }
            set {
                this._address3 = value;
            }
        }
        
        public string address4 {
            get {
                return this._address4;
            }
            set {
                this._address4 = value;
            }
        }
        
        public string postcode {
            get {
                return this._postcode;
            }
            set {
                this._postcode = value;
            }
        }
        
        public string communication {
            get {
                return this._communication;
            }
            set {
                this._communication = value;
            }
        }
        
        public string lastLoginTime {
            get {
                return this._lastLoginTime;
            }
            set {
                this._lastLoginTime = value;
            }
        }
        
        public string lastLogoutTime {
            get {
                return this._lastLogoutTime;
            }
            set {
                this._lastLogoutTime = value;
            }
        }
        
        public string passwordType {
            get {
                return this._passwordType;
            }
            set {
                this._passwordType = value;
            }
        }
        
        public string reportedTo {
            get {
                return this._reportedTo;
            }
            set {
                this._reportedTo = value;
            }
        }
        
        public string hostUserId {
            get {
                return this._hostUserId;
            }
            set {
                this._hostUserId = value;
            }
        }
        
        /// <summary>
        /// The setter stores the whole string in one piece, so changing one role inside it means
        /// rebuilding and reassigning the entire value.
        /// </summary>
        public string userRoleDetailList {
            get {
                return this._userRoleDetailList;
            }
            set {
                this._userRoleDetailList = value;
            }
        }
        
        public string userGroupDetailList {
            get {
                return this._userGroupDetailList;
            }
            set {
                this._userGroupDetailList = value;
            }
        }
        
        public string defaultOrganizationUnitMpDetail {
            get {
                return this._defaultOrganizationUnitMpDetail;
            }
            set {
                this._defaultOrganizationUnitMpDetail = value;
            }
        }
        
        public string createdBy {
            get {
                return this._createdBy;
            }
            set {
                this._createdBy = value;
            }
        }
        
        public string createdDatetime {
            get {
                return this._createdDatetime;
            }
            set {
                this._createdDatetime = value;
            }
        }
        
        public string updatedBy {
            get {
                return this._updatedBy;
            }
            set {
                this._updatedBy = value;
            }
        }
        
        public string updatedDatetime {
            get {
                return this._updatedDatetime;
            }
            set {
                this._updatedDatetime = value;
            }
        }
        
        public string domainId {
            get {
                return this._domainId;
            }
            set {
                this._domainId = value;
            }
        }
        
        public string statusCode {
            get {
                return this._statusCode;
            }
            set {
                this._statusCode = value;
            }
        }
        
        public string secondaryPassword {
            get {
                return this._secondaryPassword;
            }
            set {
                this._secondaryPassword = value;
            }
        }
        
        public string fingerPrint {
            get {
                return this._fingerPrint;
            }
            set {
                this._fingerPrint = value;
            }
        }
        
        public string password {
            get {
                return this._password;
            }
            set {
                this._password = value;
            }
        }
        
        public string tokenSerialNumber {
            get {
                return this._tokenSerialNumber;
            }
            set {
                this._tokenSerialNumber = value;
            }
        }
        
        /// <summary>
        /// username is independent of email and id, and nothing here enforces that it is unique or
        /// non-empty.
        /// </summary>
        public string username {
            get {
                return this._username;
            }
            set {
                this._username = value;
            }
        }
        
        /// <summary>
        /// A plain bool rather than bool?, so an absent value cannot be told apart from an explicit
        /// false.
        /// </summary>
        public bool accountNonExpired {
            get {
                return this._accountNonExpired;
            }
            set {
                this._accountNonExpired = value;
            }
        }
        
        public bool accountNonLocked {
            get {
                return this._accountNonLocked;
            }
            set {
                this._accountNonLocked = value;
            }
        }
        
        public bool credentialsNonExpired {
            get {
                return this._credentialsNonExpired;
            }
            set {
                this._credentialsNonExpired = value;
            }
        }
        
        public bool enabled {
            get {
                return this._enabled;
            }
            set {
                this._enabled = value;
            }
        }
        
        public string disabledFlag {
            get {
                return this._disabledFlag;
            }
            set {
                this._disabledFlag = value;
            }
        }
        
        /// <summary>
        /// No member of this class increments or resets the count, so it changes only when a caller
        /// assigns it.
        /// </summary>
        public int loginAttemptCount {
            get {
                return this._loginAttemptCount;
            }
            set {
                this._loginAttemptCount = value;
            }
        }
        
        public string uploadDocId {
            get {
                return this._uploadDocId;
            }
            set {
                this._uploadDocId = value;
            }
        }
        
        public string document {
            get {
                return this._document;
            }
            set {
                this._document = value;
            }
        }
        
        public string fileType {
            get {
                return this._fileType;
            }
            set {
                this._fileType = value;
            }
        }
        
        public string authMethod {
            get {
                return this._authMethod;
            }
            set {
                this._authMethod = value;
            }
        }
        
        public string authIntervalDate {
            get {
                return this._authIntervalDate;
            }
            set {
                this._authIntervalDate = value;
            }
        }
        
        public string digitalSignature {
            get {
                return this._digitalSignature;
            }
            set {
                this._digitalSignature = value;
            }
        }
        
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        /// <summary>
        /// sessionInformation is one opaque string, and nothing here parses or structures the
        /// session data it carries.
        /// </summary>
        public string sessionInformation {
            get {
                return this._sessionInformation;
            }
            set {
                this._sessionInformation = value;
            }
        }
        
        /// <summary>
        /// The setter stores the list reference itself, so later Add or Remove calls on the
        /// caller's list appear here too, and assigning null returns permissions to its initial
        /// unset state.
        /// </summary>
        public List<OBPermission> permissions {
            get {
                return this._permissions;
            }
            set {
                this._permissions = value;
            }
        }

        #endregion
    }
}
