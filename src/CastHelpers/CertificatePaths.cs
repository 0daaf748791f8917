using System.Collections.Generic;
using Corp_RabbitMQ;

namespace CastHelpers
{
    /// <summary>
    /// Broker settings (this machine's broker) and the session state the screens share.
    /// </summary>
    public static class CertificatePaths
    {
        public static string LookupHost = "localhost";
        public static string BrokerHost { get; set; } = "localhost";
        public static int BrokerPort = 5672;
        public static string BrokerUserName = "guest";
        public static string BrokerPassword = "guest";
        public static string BrokerVirtualHost = "/";
        public static string SslServerName = "localhost";
        public static bool SslEnabled = false;
        /// <summary>Milliseconds.</summary>
        public static int ConnectionTimeout = 5000;
        /// <summary>Milliseconds; settable so tests can shorten it.</summary>
        public static int ReplyTimeout { get; set; } = 20000;
        public static string SSLDerFilePath { get; set; }

        /// <summary>The access and refresh tokens, one value under both spellings.</summary>
        public static string AccessToken { get; set; }
        public static string RefreshToken { get; set; }
        public static string accessToken { get { return AccessToken; } }
        public static string refreshToken { get { return RefreshToken; } }

        /// <summary>The logged-in user's permissions, one list under every name the screens use.</summary>
        private static List<OBPermission> permissions;
        public static List<OBPermission> Current { get { return permissions; } set { permissions = value; } }
        public static List<OBPermission> PermissionInfo { get { return permissions; } set { permissions = value; } }
        public static List<OBPermission> permission_Detail { get { return permissions; } set { permissions = value; } }
        public static IEnumerable<OBPermission> MainMenu { get { return permissions; } }
        public static List<string> userPermission = new List<string>();
    }
}
