/*
 * Models the login response: corporate and user details, terms and conditions, a permission list,
 * and flags for terms acceptance and first-time login. It adds these to whatever OBBaseModel
 * supplies.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBLogin_Resp : OBBaseModel
    {
        public OBCorporateInfo corporateInfoRequestDTO {
            get;
            set;
        }

        public OBUser obCorpUserDetail {
            get;
            set;
        }

        public OBTerm obTermsAndConditionsDetail {
            get;
            set;
        }

        public List<OBPermission> permissionDetails {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so an unset value stays null and can be told apart from false.
        /// </summary>
        public bool? tncAccepted {
            get;
            set;
        }

        public string uniqCaId {
            get;
            set;
        }

        public bool? firstTimeLogin {
            get;
            set;
        }

        public OBLogin_Resp ()
        {
        }
    }
}
