// The bank's back end's working replacement (stand-in for a server that can't be had): the end of a
// session (logout, from the drawer, the dashboard's Back or after a password change).
using System.Collections.Generic;
using Corp_RabbitMQ;

namespace BankServer
{
    public static class SessionServices
    {
        /// <summary>Closes the user's session; the reply lists what was done in it (LogoutActivity
        /// passes it on to Allactivities).</summary>
        public static object Logout(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            bank.CloseSession(session);
            return new OBLogout_Resp
            {
                obHeader = bank.Header(request, session.User),
                obTransactionDetailList = new List<OBTransactionData>(session.Activities),
            };
        }
    }
}
