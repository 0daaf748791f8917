using System.Collections.Generic;

namespace MELROZO
{
    /// <summary>
    /// Service destinations and queues of the password screens, and the cards the card screens
    /// show.
    /// </summary>
    public static class Services
    {
        public static string Login = "OB_FIRST_TIME_LOGIN";
        public static string QueueName = "OB_LOGIN_QUEUE";
        public static string PrivateService = "OB_PRIVATE_SERVICE";
        public static string qLogout = "OB_LOGOUT_QUEUE";
        public static string qChangePW = "OB_CHANGE_PASSWORD_QUEUE";
        public static string qChangeEmail = "OB_CHANGE_EMAIL_QUEUE";
        public static List<AccountCreditCardDto> cardDetails = new List<AccountCreditCardDto>();
    }
}
