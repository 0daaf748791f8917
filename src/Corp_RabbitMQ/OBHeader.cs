/*
 * Carries header metadata as eleven values: ten strings and one nullable bool. Each is a plain
 * get/set over a private field, with no logic, checks or serialization of its own. Timestamps,
 * codes and identifiers are kept as text exactly as set, so any parsing, ordering or validation
 * happens outside this class.
 */
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBHeader
    {
        private string obId;
        private string obDomainId;
        private string obVersion;
        private string obDateTimeIn;
        private string obDateTimeOut;
        /// <summary>
        /// Being bool?, this has three states. Null means never set, which stays distinct from an
        /// explicit false.
        /// </summary>
        private bool? obSuccess;
        private string obStatusCode;
        private string obStatusMessage;
        private string obReferenceNumber;
        private string obUsername;
        private string obUserId;

        /// <summary>
        /// Leaves all eleven fields null, including success.
        /// </summary>
        public OBHeader()
        {

        }

        public string id
        {
            get
            {
                return obId;
            }

            set
            {
                obId = value;
            }
        }

        public string domainId
        {
            get
            {
                return obDomainId;
            }

            set
            {
                obDomainId = value;
            }
        }

        public string version
        {
            get
            {
                return obVersion;
            }

            set
            {
                obVersion = value;
            }
        }

        /// <summary>
        /// Both timestamps are plain strings with no format enforced. Comparing them compares text,
        /// not points in time.
        /// </summary>
        public string dateTimeIn
        {
            get
            {
                return obDateTimeIn;
            }

            set
            {
                obDateTimeIn = value;
            }
        }

        public string dateTimeOut
        {
            get
            {
                return obDateTimeOut;
            }

            set
            {
                obDateTimeOut = value;
            }
        }

        public bool? success
        {
            get
            {
                return obSuccess;
            }

            set
            {
                obSuccess = value;
            }
        }

        /// <summary>
        /// Kept as text, so a code such as "007" keeps its leading zeros.
        /// </summary>
        public string statusCode
        {
            get
            {
                return obStatusCode;
            }

            set
            {
                obStatusCode = value;
            }
        }

        public string statusMessage
        {
            get
            {
                return obStatusMessage;
            }

            set
            {
                obStatusMessage = value;
            }
        }

        public string referenceNumber
        {
            get
            {
                return obReferenceNumber;
            }

            set
            {
                obReferenceNumber = value;
            }
        }

        /// <summary>
        /// username and userId are set independently, and nothing here ties one to the other.
        /// </summary>
        public string username
        {
            get
            {
                return obUsername;
            }

            set
            {
                obUsername = value;
            }
        }

        public string userId
        {
            get
            {
                return obUserId;
            }

            set
            {
                obUserId = value;
            }
        }

    }
    
}
