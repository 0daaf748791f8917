/*
 * Holds one permission entry for the login response as three strings: an id, a name and a url.
 */
using Newtonsoft.Json;

namespace Corp_RabbitMQ
{
    public class OBPermission
    {
        public string id {
            get;
            set;
        }

        public string name {
            get;
            set;
        }

        public string url {
            get;
            set;
        }

        public OBPermission ()
        {
        }
    }
}
