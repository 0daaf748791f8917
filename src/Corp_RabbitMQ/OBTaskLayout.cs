/*
 * Models a task's display layout as read from JSON. The layout holds tabs, an account number and
 * monitoring details, and each tab holds key/value references, charge groups and payment advices.
 * Newtonsoft attributes fix the JSON names, and in ObTabReference these differ from the C# names.
 * Two helpers turn raw data into display values: ObTabInfo.processTabInfo folds a tab's references
 * into a dictionary, and ObTabCharges.getTotalChargeAmount adds a group's string amounts into a
 * two-decimal string. Neither helper caches its result, so each call recomputes from the current
 * lists.
 */
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    public class ObTaskLayout
    {
        private List<ObTabInfo> _tabInfos;
        private string _id;
        private string _refId;
        private string _accountNumber;
        private ObTaskMonitoringDetail _taskMonitoringDetail;
        [Newtonsoft.Json.JsonProperty(PropertyName = "tabList")]
        public List<ObTabInfo> tabList
        {
            get { return _tabInfos; }
            set { _tabInfos = value; }
        }
        /// <summary>
        /// Private, but Json.NET still reads and writes a non-public member marked with
        /// JsonProperty, so id round-trips through JSON while other code cannot reach it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
        private string id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        /// <summary>
        /// Like id, refId is set and emitted only through JSON serialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "refId")]
        private string refId
        {
            get { return this._refId; }
            set { this._refId = value; }
        }
        [Newtonsoft.Json.JsonProperty(PropertyName = "accountNumber")]
        public string accountNumber
        {
            get { return this._accountNumber; }
            set { this._accountNumber = value; }
        }
        [Newtonsoft.Json.JsonProperty(PropertyName = "obTaskMonitoringDetail")]
        public ObTaskMonitoringDetail obTaskMonitoringDetail
        {
            get { return this._taskMonitoringDetail; }
            set { this._taskMonitoringDetail = value; }
        }
        /// <summary>
        /// Monitoring metadata for the task; isReroute is a plain bool, so it stays false when the
        /// JSON omits it.
        /// </summary>
        public class ObTaskMonitoringDetail
        {
            private string _applicationNo;
            private string _category;
            private string _subCategory;
            private string _taskDesc;
            private string _releaseUserid;
            private bool _isReroute;
            [Newtonsoft.Json.JsonProperty(PropertyName = "applicationNo")]
            public string applicationNo
            {
                get { return this._applicationNo; }
                set { this._applicationNo = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "category")]
            public string category
            {
                get { return this._category; }
                set { this._category = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "subCategory")]
            public string subCategory
            {
                get { return this._subCategory; }
                set { this._subCategory = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "taskDesc")]
            public string taskDesc
            {
                get { return this._taskDesc; }
                set { this._taskDesc = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "releaseUserid")]
            public string releaseUserid
            {
                get { return this._releaseUserid; }
                set { this._releaseUserid = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "isReroute")]
            public bool isReroute
            {
                get { return this._isReroute; }
                set { this._isReroute = value; }
            }
        }
        /// <summary>
        /// A single reference row of a tab; processTabInfo turns a list of these into a dictionary.
        /// </summary>
        public class ObTabReference
        {

            private string _key;
            private string _value;
            /// <summary>
            /// The JSON names are refKey and refValue while code uses key and value, so renaming
            /// either side changes the wire format.
            /// </summary>
            [Newtonsoft.Json.JsonProperty(PropertyName = "refKey")]
            public string key
            {
                get { return this._key; }
                set { this._key = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "refValue")]
            public string value
            {
                get { return this._value; }
                set { this._value = value; }
            }
        }
        /// <summary>
        /// A group of charges in one currency; unlike the other nested types, its members carry no
        /// JsonProperty attribute.
        /// </summary>
        public class ObTabCharges
        {
            private string _currency;
            private List<ObTabChargesDetail> _chargeList;
            public string currency
            {
                get { return this._currency; }
                set { this._currency = value; }
            }
            public List<ObTabChargesDetail> chargeList
            {
                get { return this._chargeList; }
                set { this._chargeList = value; }
            }
            /// <summary>
            /// Sums every chargeList amount and formats the result with two decimals: amounts
            /// "10.5" and "2.25" give 12.75 and return "12.75", while "1.234" alone returns "1.23".
            /// The currency is not consulted.
            /// </summary>
            public string getTotalChargeAmount()
            {
                // A null or empty chargeList leaves the total at zero, so the result is "0.00".
                double total = 0.00;
                if (chargeList != null)
                {
                    for (int i = 0; i < chargeList.Count; i++)
                    {
                        ObTabChargesDetail item = chargeList[i];
                        // Amounts are parsed with the invariant culture, so "10.5" reads the same
                        // whatever the device locale. A null amount throws,
                        // and so does a non-numeric one.
                        total += double.Parse(item.amount, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                // A format string alone uses the current culture, so the separator here follows
                // the device locale, giving "12,75" under a comma-decimal culture, even though
                // parsing above is invariant.
                return total.ToString("0.00");
            }
        }
        public class ObTabChargesDetail
        {
            private string _title;
            private string _amount;
            public string title
            {
                get { return this._title; }
                set { this._title = value; }
            }
            /// <summary>
            /// Kept as text; getTotalChargeAmount parses it, so it must hold an invariant-culture
            /// number such as "10.50" when a total is requested.
            /// </summary>
            public string amount
            {
                get { return this._amount; }
                set { this._amount = value; }
            }
        }
        /// <summary>
        /// One tab of the layout: a title plus the references, charge groups and payment advices
        /// shown under it; each list stays null unless set.
        /// </summary>
        public class ObTabInfo
        {
            private string  _tabTitle;
            private List<ObTabReference> _referenceList;
            private List<ObTabCharges> _charges;
            private List<ObPaymentAdvice> _paymentAdvices;

            [Newtonsoft.Json.JsonProperty(PropertyName = "tabTitle")]
            public string tabTitle
            {
                get { return this._tabTitle; }
                set { this._tabTitle = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "referenceList")]
            public List<ObTabReference> referenceList
            {
                get { return _referenceList; }
                set { this._referenceList = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "charges")]
            public List<ObTabCharges> charges
            {
                get { return _charges; }
                set { this._charges = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "paymentAdvices")]
            public List<ObPaymentAdvice> paymentAdvices
            {
                get { return _paymentAdvices; }
                set { this._paymentAdvices = value; }
            }

            /// <summary>
            /// Copies the references into a new dictionary: rows {"A","1"} and {"B","2"} yield A→1
            /// and B→2. A null or empty referenceList returns an empty dictionary.
            /// </summary>
            public Dictionary<string, string> processTabInfo()
            {
                Dictionary<string, string> returnList = new Dictionary<string, string>();
                if (referenceList != null)
                {
                    if (referenceList.Count > 0)
                    {
                        for (int i = 0; i < referenceList.Count; i++)
                        {
                            ObTabReference item = referenceList[i];
                            // Dictionary.Add throws ArgumentException when two references share a
                            // key and ArgumentNullException when a key is null; a null value is
                            // stored as is.
                            returnList.Add(item.key, item.value);
                        }
                    }
                }
                return returnList;
            }

        }
        /// <summary>
        /// One payment advice entry; its amount stays text and, unlike charge amounts, is never
        /// parsed here.
        /// </summary>
        public class ObPaymentAdvice
        {
            private string _detail;
            private string _amount;
            private string _email;

            [Newtonsoft.Json.JsonProperty(PropertyName = "detail")]
            public string detail
            {
                get { return _detail; }
                set { this._detail = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "amount")]
            public string amount
            {
                get { return _amount; }
                set { this._amount = value; }
            }
            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string email
            {
                get { return _email; }
                set { this._email = value; }
            }
        }
    }
}
