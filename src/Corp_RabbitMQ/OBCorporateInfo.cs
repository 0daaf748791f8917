/*
 * Holds one corporate record as twenty string properties, each a plain get/set over its own
 * private field, and renders the whole record as JSON through ToString. Nothing is computed or
 * checked here: setters accept any string, null or empty included, and getters return it
 * unchanged. Validation and format rules for codes, flags, addresses and contact details therefore
 * rest with whoever fills the object.
 */
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBCorporateInfo
    {
        /// <summary>
        /// Newtonsoft's default rules skip private fields, so these backing fields never appear in
        /// the JSON. Only the public properties below are written, each under its exact property
        /// name.
        /// </summary>
        private string obCorpId;
        private string obCorpCode;
        private string obCifNo;
        private string obCfoServicesFlag;
        private string obAuthMatrixProfileCode;
        private string obIsApproverSequence;
        private string obIsAdminDualControl;
        private string obCorpUserName;
        private string obCorpName;
        private string obBusRegNo;
        private string obAddress1;
        private string obAddress2;
        private string obCountryCode;
        private string obCityCode;
        private string obPostalCode;
        private string obEmailAddress;
        private string obStatus;
        private string obContactPerson;
        private string obContactNo;
        private string obContactEmail;

        /// <summary>
        /// Leaves every field null. A record built this way and never filled serializes every
        /// property as a JSON null.
        /// </summary>
        public OBCorporateInfo()
        {

        }

        /// <summary>
        /// Each property name is used verbatim as a JSON key, so renaming a property changes the
        /// key in the text that ToString produces.
        /// </summary>
        public string corpId
        {
            get
            {
                return obCorpId;
            }

            set
            {
                obCorpId = value;
            }
        }

        public string corpCode
        {
            get
            {
                return obCorpCode;
            }

            set
            {
                obCorpCode = value;
            }
        }

        public string cifNo
        {
            get
            {
                return obCifNo;
            }

            set
            {
                obCifNo = value;
            }
        }

        /// <summary>
        /// This flag and the two below are strings rather than bools. Any text the caller sets is
        /// kept verbatim, and nothing in this class maps it to true or false.
        /// </summary>
        public string cfoServicesFlag
        {
            get
            {
                return obCfoServicesFlag;
            }

            set
            {
                obCfoServicesFlag = value;
            }
        }

        public string authMatrixProfileCode
        {
            get
            {
                return obAuthMatrixProfileCode;
            }

            set
            {
                obAuthMatrixProfileCode = value;
            }
        }

        public string isApproverSequence
        {
            get
            {
                return obIsApproverSequence;
            }

            set
            {
                obIsApproverSequence = value;
            }
        }

        public string isAdminDualControl
        {
            get
            {
                return obIsAdminDualControl;
            }

            set
            {
                obIsAdminDualControl = value;
            }
        }

        public string corpUserName
        {
            get
            {
                return obCorpUserName;
            }

            set
            {
                obCorpUserName = value;
            }
        }

        public string corpName
        {
            get
            {
                return obCorpName;
            }

            set
            {
                obCorpName = value;
            }
        }

        public string busRegNo
        {
            get
            {
                return obBusRegNo;
            }

            set
            {
                obBusRegNo = value;
            }
        }

        /// <summary>
        /// The two address lines are stored separately and never joined or trimmed. An empty or
        /// null second line stays as it is.
        /// </summary>
        public string address1
        {
            get
            {
                return obAddress1;
            }

            set
            {
                obAddress1 = value;
            }
        }

        public string address2
        {
            get
            {
                return obAddress2;
            }

            set
            {
                obAddress2 = value;
            }
        }

        public string countryCode
        {
            get
            {
                return obCountryCode;
            }

            set
            {
                obCountryCode = value;
            }
        }

        public string cityCode
        {
            get
            {
                return obCityCode;
            }

            set
            {
                obCityCode = value;
            }
        }

        public string postalCode
        {
            get
            {
                return obPostalCode;
            }

            set
            {
                obPostalCode = value;
            }
        }

        /// <summary>
        /// This and contactEmail are independent values. Neither is format-checked, and nothing
        /// keeps them consistent with each other.
        /// </summary>
        public string emailAddress
        {
            get
            {
                return obEmailAddress;
            }

            set
            {
                obEmailAddress = value;
            }
        }

        public string status
        {
            get
            {
                return obStatus;
            }

            set
            {
                obStatus = value;
            }
        }

        public string contactPerson
        {
            get
            {
                return obContactPerson;
            }

            set
            {
                obContactPerson = value;
            }
        }

        public string contactNo
        {
            get
            {
                return obContactNo;
            }

            set
            {
                obContactNo = value;
            }
        }

        public string contactEmail
        {
            get
            {
                return obContactEmail;
            }

            set
            {
                obContactEmail = value;
            }
        }

        /// <summary>
        /// Serializes the property values current at the moment of the call, so later setter calls
        /// show up in the next call. For example, with only corpId set to "C1", the output begins
        /// {"corpId":"C1","corpCode":null. String concatenation and interpolation also call this
        /// method, so they produce JSON rather than the type name.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}
