/*
 * Defines plain data-holder classes. Each public string or list property wraps a private backing
 * field with no validation, so any value, including null, is stored and returned unchanged.
 * OBBaseModel is the shared base: it holds header, fault, custom fault and token objects plus six
 * loose string slots, and its ToString turns whatever derived object it is called on into JSON
 * through Newtonsoft. The location classes nest: OBBranchATMDetail_Resp holds a list of
 * OBBranchATMDetailData, and each of those holds lists of operation, contact and service entries.
 * OBBranchATM_Resp carries two code lists, and the balance, amount and exchange-rate classes are
 * standalone value holders.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Corp_RabbitMQ
{
    /// <summary>
    /// One location record. Because it derives from OBBaseModel, it also carries the header, fault,
    /// token and temp-data properties. Calling ToString on a list item therefore serializes those
    /// too, as null entries when they are unset, since Newtonsoft writes nulls by default.
    /// </summary>
    public class OBBranchATMDetailData : OBBaseModel
    {
        string _locationCode;
        public string locationCode
        {
            get
            {
                return this._locationCode;
            }
            set
            {
                this._locationCode = value;
            }
        }
        string _locationName;
        public string locationName
        {
            get
            {
                return this._locationName;
            }
            set
            {
                this._locationName = value;
            }
        }
        string _locationType;
        public string locationType
        {
            get
            {
                return this._locationType;
            }
            set
            {
                this._locationType = value;
            }
        }
        string _organizationUnitCode;
        public string organizationUnitCode
        {
            get
            {
                return this._organizationUnitCode;
            }
            set
            {
                this._organizationUnitCode = value;
            }
        }
        string _postcode;
        public string postcode
        {
            get
            {
                return this._postcode;
            }
            set
            {
                this._postcode = value;
            }
        }
        string _city;
        public string city
        {
            get
            {
                return this._city;
            }
            set
            {
                this._city = value;
            }
        }
        string _province;
        public string province
        {
            get
            {
                return this._province;
            }
            set
            {
                this._province = value;
            }
        }
        string _state;
        public string state
        {
            get
            {
                return this._state;
            }
            set
            {
                this._state = value;
            }
        }
        string _country;
        public string country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }
        /// <summary>
        /// Coordinates are kept as text, not numbers, so any map or distance use must parse them
        /// first. No parsing or range check happens here, so an empty or non-numeric value passes
        /// through untouched.
        /// </summary>
        string _latitude;
        public string latitude
        {
            get
            {
                return this._latitude;
            }
            set
            {
                this._latitude = value;
            }
        }
        string _longitude;
        public string longitude
        {
            get
            {
                return this._longitude;
            }
            set
            {
                this._longitude = value;
            }
        }
        string _statusCode;
        public string statusCode
        {
            get
            {
                return this._statusCode;
            }
            set
            {
                this._statusCode = value;
            }
        }
        /// <summary>
        /// The address is a single string alongside the separate postcode, city, province, state
        /// and country fields, and nothing here keeps them consistent with each other.
        /// </summary>
        string _address;
        public string address
        {
            get
            {
                return this._address;
            }
            set
            {
                this._address = value;
            }
        }
        /// <summary>
        /// None of the three list properties is initialised, so a new object holds null rather than
        /// an empty list until something assigns one. Check for null before iterating or adding.
        /// </summary>
        List<OBLocationOperation> _locationOperatingDetails;
        public List<OBLocationOperation> locationOperatingDetails
        {
            get
            {
                return this._locationOperatingDetails;
            }
            set
            {
                this._locationOperatingDetails = value;
            }
        }
        List<OBLocationContactData> _locationContactDetails;
        public List<OBLocationContactData> locationContactDetails
        {
            get
            {
                return this._locationContactDetails;
            }
            set
            {
                this._locationContactDetails = value;
            }
        }
        List<OBLocationService> _locationServiceDetails;
        public List<OBLocationService> locationServiceDetails
        {
            get
            {
                return this._locationServiceDetails;
            }
            set
            {
                this._locationServiceDetails = value;
            }
        }
    }
    /// <summary>
    /// One operating-detail entry of a location. It does not derive from OBBaseModel, so it has
    /// only these four strings, and its ToString returns the default type name rather than JSON.
    /// </summary>
    public class OBLocationOperation
    {
        string _id;
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        string _locationDetail;
        public string locationDetail
        {
            get
            {
                return this._locationDetail;
            }
            set
            {
                this._locationDetail = value;
            }
        }
        string _description;
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
        string _lang;
        public string lang
        {
            get
            {
                return this._lang;
            }
            set
            {
                this._lang = value;
            }
        }
    }
    /// <summary>
    /// One contact entry. Type and description are free strings, and nothing here restricts which
    /// values type may hold.
    /// </summary>
    public class OBLocationContactData
    {
        string _id;
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        string _type;
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        string _description;
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
            }
        }
    }
    /// <summary>
    /// One service entry of a location. Like the other nested entries, it has no base class, no
    /// validation, and no JSON ToString.
    /// </summary>
    public class OBLocationService
    {
        string _id;
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        string _locationDetail;
        public string locationDetail
        {
            get
            {
                return this._locationDetail;
            }
            set
            {
                this._locationDetail = value;
            }
        }
        string _type;
        public string type
        {
            get
            {
                return this._type;
            }
            set
            {
                this._type = value;
            }
        }
        string _serviceCode;
        public string serviceCode
        {
            get
            {
                return this._serviceCode;
            }
            set
            {
                this._serviceCode = value;
            }
        }

    }
    /// <summary>
    /// Wrapper for the detail lookup. The records sit in obLocationDetails, while header and fault
    /// data come from OBBaseModel, both at this top level and again inside each record.
    /// </summary>
    public class OBBranchATMDetail_Resp : OBBaseModel
    {
        List<OBBranchATMDetailData> _obLocationDetails;
        public List<OBBranchATMDetailData> obLocationDetails
        {
            get
            {
                return this._obLocationDetails;
            }
            set
            {
                this._obLocationDetails = value;
            }
        }

    }
    /// <summary>
    /// Both lists use OBBranchATMData, so type entries and state entries have the same one-field
    /// shape. They can only be told apart by which list holds them.
    /// </summary>
    public class OBBranchATM_Resp : OBBaseModel
    {
        List<OBBranchATMData> _locationTypeList;
        public List<OBBranchATMData> locationTypeList
        {
            get
            {
                return this._locationTypeList;
            }
            set
            {
                this._locationTypeList = value;
            }
        }
        /// <summary>
        /// Like locationTypeList, this starts null until assigned.
        /// </summary>
        List<OBBranchATMData> _locationStateList;
        public List<OBBranchATMData> locationStateList
        {
            get
            {
                return this._locationStateList;
            }
            set
            {
                this._locationStateList = value;
            }
        }
    }
    /// <summary>
    /// Single-code entry. Only code is defined, so a payload key other than code has no property
    /// here to land in.
    /// </summary>
    public class OBBranchATMData
    {
        string _code;
        public string code
        {
            get
            {
                return this._code;
            }
            set
            {
                this._code = value;
            }
        }

    }
    /// <summary>
    /// Amount and currency pair held as strings. The amount is not a decimal, so arithmetic or
    /// numeric formatting needs a parse by the caller.
    /// </summary>
    public class OBBalance
    {
        string _amount;
        public string amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }
        string _currency;
        public string currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                this._currency = value;
            }
        }
    }

    /// <summary>
    /// Has the same two properties as OBBalance but is a separate type. The compiler will not
    /// accept one where the other is expected, even though both serialize to the same JSON shape.
    /// </summary>
    public class OBAmount
    {
        string _amount;
        public string amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this._amount = value;
            }
        }
        string _currency;
        public string currency
        {
            get
            {
                return this._currency;
            }
            set
            {
                this._currency = value;
            }
        }
    }
    /// <summary>
    /// Rate and currency pair are both single strings. Nothing here splits fromToCurrency or
    /// converts the rate to a number.
    /// </summary>
    public class OBExchangeRate
    {
        string _currencyExchangeRate;
        public string currencyExchangeRate
        {
            get
            {
                return this._currencyExchangeRate;
            }
            set
            {
                this._currencyExchangeRate = value;
            }
        }
        string _fromToCurrency;
        public string fromToCurrency
        {
            get
            {
                return this._fromToCurrency;
            }
            set
            {
                this._fromToCurrency = value;
            }
        }
    }
    /// <summary>
    /// Balance values flattened into two strings plus everything inherited from OBBaseModel. Unlike
    /// OBBalance, which has no base class, this one gets the JSON ToString.
    /// </summary>
    public class OBAccountBalance : OBBaseModel
    {
        string _availableBalance;
        public string availableBalance
        {
            get
            {
                return this._availableBalance;
            }
            set
            {
                this._availableBalance = value;
            }
        }
        string _availableBalanceCCY;
        public string availableBalanceCCY
        {
            get
            {
                return this._availableBalanceCCY;
            }
            set
            {
                this._availableBalanceCCY = value;
            }
        }
    }
    /// <summary>
    /// Base for the response-style classes here. It has no constructor logic, so every property
    /// starts null until set.
    /// </summary>
    public class OBBaseModel
    {
        OBHeader _obHeader;
        public OBHeader obHeader
        {
            get
            {
                return this._obHeader;
            }
            set
            {
                this._obHeader = value;
            }
        }
        OBFault _fault;
        public OBFault fault
        {
            get
            {
                return this._fault;
            }
            set
            {
                this._fault = value;
            }
        }
        /// <summary>
        /// Second fault slot of the same OBFault type as fault. The two are independent, and
        /// setting one leaves the other untouched.
        /// </summary>
        OBFault _customFault;
        public OBFault customFault
        {
            get
            {
                return this._customFault;
            }
            set
            {
                this._customFault = value;
            }
        }

        OBToken _token;
        public OBToken token
        {
            get
            {
                return this._token;
            }
            set
            {
                this._token = value;
            }
        }



        /// <summary>
        /// Six string slots whose meaning is not fixed by this code. Their names start with a
        /// capital letter, so ToString output shows them as Tempdata1 to Tempdata6, while every
        /// other key starts in lower case.
        /// </summary>
        string _tempdata1;
        public string Tempdata1
        {
            get
            {
                return this._tempdata1;
            }
            set
            {
                this._tempdata1 = value;
            }
        }
        string _tempdata2;
        public string Tempdata2
        {
            get
            {
                return this._tempdata2;
            }
            set
            {
                this._tempdata2 = value;
            }
        }
        string _tempdata3;
        public string Tempdata3
        {
            get
            {
                return this._tempdata3;
            }
            set
            {
                this._tempdata3 = value;
            }
        }
        string _tempdata4;
        public string Tempdata4
        {
            get
            {
                return this._tempdata4;
            }
            set
            {
                this._tempdata4 = value;
            }
        }
        string _tempdata5;
        public string Tempdata5
        {
            get
            {
                return this._tempdata5;
            }
            set
            {
                this._tempdata5 = value;
            }
        }
        string _tempdata6;
        public string Tempdata6
        {
            get
            {
                return this._tempdata6;
            }
            set
            {
                this._tempdata6 = value;
            }
        }
        /// <summary>
        /// Newtonsoft serializes the object's runtime type, so a derived instance writes its own
        /// properties along with the inherited ones. With default settings, unset properties appear
        /// as null, and the private backing fields are left out because only public properties are
        /// serialized. Because keys come from property names, renaming any property changes this
        /// output.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
