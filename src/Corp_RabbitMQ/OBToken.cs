/*
 * Holds token values, but access_token and refresh_token read and write members of
 * CertificatePaths rather than instance fields. As a result, every OBToken shares and overwrites
 * the same pair of tokens.
 */
using Newtonsoft.Json;
using CastHelpers;

namespace Corp_RabbitMQ
{
    public class OBToken
    {
        private string obToken_type;
        private int obExpire_token;
        private string obScope;

        public OBToken()
        {

        }

        public string access_token
        {
            get
            {
                return CertificatePaths.AccessToken;
            }

            set
            {
                CertificatePaths.AccessToken = value;
            }
        }

        public string token_type
        {
            get
            {
                return obToken_type;
            }

            set
            {
                obToken_type = value;
            }
        }

        public string refresh_token
        {
            get
            {
                return CertificatePaths.RefreshToken;
            }

            set
            {
                CertificatePaths.RefreshToken = value;
            }
        }

        /// <summary>
        /// The setter stores the raw value, but the getter multiplies it by an integer from
        /// ResourceReader.ReadInt32(24636). A value set as 60 therefore reads back as 60 times that
        /// integer. In an unchecked context, a product that overflows wraps.
        /// </summary>
        public int expires_in
        {
            get
            {
                return obExpire_token * ResourceReader.ReadInt32(24636);
            }

            set
            {
                obExpire_token = value;
            }
        }

        public string scope
        {
            get
            {
                return obScope;
            }

            set
            {
                obScope = value;
            }
        }


    }
}
