// The bank's back end's working replacement (stand-in for a server that can't be had): the services
// it offers, as the app sends them (qname and serviceDest from the app's own literals and
// constants). The first route that matches a request answers it. Each job adds its lines here.
using System.Collections.Generic;
using MELROZO;

namespace BankServer
{
    public static class Routes
    {
        public static List<Route> All()
        {
            return new List<Route>
            {
                // J2 exchange rates (MainActivity's currency converter).
                new Route(ServiceConstant.RABBITMQ_BOAPIQUEUE, ServiceConstant.RABBITMQ_SUPP, PublicServices.ExchangeRates),

                // J3 branches and ATMs (GmapOne: the list, and the search with a state).
                new Route("SrvDeviceQueuemq", "EmailService", PublicServices.Locations),

                // J5 login: LoginActivity, LoginPasswordActivity, TokenPinActivity (PIN, then the
                // notification fetch), TermsAndConActivity, FirstTimeLoginPassword.
                new Route("OB", "TRAN", LoginServices.Login),
                new Route("ECB_Q", "ob.corp.ibfc.login", LoginServices.CorporatePassword),
                new Route("ECB_Q", "ob.corp.login", LoginServices.TokenPin),
                new Route("ECB_Q", "ob.fetch.user.notification", LoginServices.FetchUserNotification),
                new Route("OB", "UPDATETNC", LoginServices.AcceptTerms),
                new Route(Services.QueueName, Services.Login, LoginServices.FirstLoginPassword),

                // J6 forgot password: step one sends the token, step two the new password.
                new Route("MOBILE.CBIOBANK.RESQ", "OB_UserPasswordChange_Req", r => r.Has("password"), PasswordServices.ResetPassword),
                new Route("MOBILE.CBIOBANK.RESQ", "OB_UserPasswordChange_Req", PasswordServices.VerifyForgotPassword),

                // J8 logout: the drawer's item, DashBoardActivityNew's Back (OBService on OBQueue
                // without accountSummaryForType, which is the dashboard's account summary) and
                // ChangePasswordActivity's logout after a change.
                new Route(ConstantValues.qn_user_management_logout, ConstantValues.u_logout, SessionServices.Logout),
                new Route("OBQueue", "OBService", r => !r.Has("accountSummaryForType"), SessionServices.Logout),
                new Route(Services.qLogout, Services.PrivateService, SessionServices.Logout),
            };
        }
    }
}
