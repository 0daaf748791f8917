// The bank's back end's working replacement (stand-in for a server that can't be had): the login.
// LoginActivity sends company code, "<code>COR<user>" and the login password; the reply's
// uniqCaId names the login to LoginPasswordActivity's corporate password; from then on the app names
// the user by userId: TokenPinActivity's token PIN, then the notification fetch (or, first, the
// terms: TermsAndConActivity's UPDATETNC, and FirstTimeLoginPassword's new password).
using System;
using System.Linq;
using Corp_RabbitMQ;

namespace BankServer
{
    public static class LoginServices
    {
        /// <summary>LoginActivity ("TRAN" on "OB").</summary>
        public static object Login(Bank bank, Request request)
        {
            string loginName = request.Require("userName", "your corporate username");
            string password = request.Require("password", "your corporate password");
            string companyCode = request["companyCode"];
            User user = bank.Data.Users.FirstOrDefault(u =>
                (companyCode == null || Bank.Same(u.CompanyCode, companyCode))
                && Bank.Same(u.CompanyCode + "COR" + u.UserName, loginName));
            if (user == null || user.Password != password)
            {
                throw new BankFault(Faults.Refused, "The company code, user name or password is wrong.");
            }
            Session login = bank.BeginLogin(user);
            return new OBLogin_Resp
            {
                obHeader = bank.Header(request, user),
                uniqCaId = login.UniqCaId,
                tncAccepted = user.TermsAccepted,
                firstTimeLogin = user.FirstLogin,
            };
        }

        /// <summary>LoginPasswordActivity ("ob.corp.ibfc.login" on "ECB_Q"): the corporate password
        /// of the login named by uniqCaId. Opens the user's session.</summary>
        public static object CorporatePassword(Bank bank, Request request)
        {
            Session login = bank.FindLogin(request["uniqCaId"]);
            if (login == null)
            {
                throw new BankFault(Faults.Refused, "Please log in with your company code, user name and password first.");
            }
            string password = request.Require("password", "your corporate password");
            if (login.User.CorporatePassword != password)
            {
                throw new BankFault(Faults.Refused, "The corporate password is wrong.");
            }
            bank.OpenSession(login);
            return new OBLogin_Resp
            {
                obHeader = bank.Header(request, login.User),
                obCorpUserDetail = bank.UserDetail(login.User),
                tncAccepted = login.User.TermsAccepted,
                firstTimeLogin = login.User.FirstLogin,
            };
        }

        /// <summary>TokenPinActivity ("ob.corp.login" on "ECB_Q", with tncUpdate "1" on the first
        /// login's way): the user's token PIN.</summary>
        public static object TokenPin(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            string pin = request.Require("corpToken", "your token PIN");
            if (session.User.TokenPin != pin)
            {
                throw new BankFault(Faults.Token, "The token PIN is wrong.");
            }
            if (session.Stage < Stage.TokenPin)
            {
                session.Stage = Stage.TokenPin;
            }
            return LoginState(bank, request, session.User);
        }

        /// <summary>TokenPinActivity after the PIN ("ob.fetch.user.notification" on "ECB_Q"): the
        /// user's details, company, permissions, last login time and the session's token.</summary>
        public static object FetchUserNotification(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.TokenPin);
            if (!session.User.TermsAccepted)
            {
                throw new BankFault(Faults.Refused, "Please accept the terms and conditions first.");
            }
            return CompleteLogin(bank, request, session);
        }

        /// <summary>TermsAndConActivity ("UPDATETNC" on "OB", tncUpdate "TNC_ACCEPTED"): the user
        /// accepts the terms; the login completes as with the notification fetch.</summary>
        public static object AcceptTerms(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.TokenPin);
            if (request["tncUpdate"] != "TNC_ACCEPTED")
            {
                throw new BankFault(Faults.Refused, "Please accept the terms and conditions.");
            }
            session.User.TermsAccepted = true;
            session.Record("UPDATETNC", "SUCCESS", bank.NextReference());
            return CompleteLogin(bank, request, session);
        }

        /// <summary>FirstTimeLoginPassword (Services.Login on Services.QueueName): the new login
        /// password of a user on the first login.</summary>
        public static object FirstLoginPassword(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.TokenPin);
            string password = request.Require("password", "a new password");
            if (password == session.User.Password)
            {
                throw new BankFault(Faults.Refused, "The new password must differ from the last one.");
            }
            session.User.Password = password;
            session.User.FirstLogin = false;
            session.Record("PASSWORD_CHANGE", "SUCCESS", bank.NextReference());
            return LoginState(bank, request, session.User);
        }

        /// <summary>Where the user stands: details, terms accepted (and the terms while they aren't),
        /// first login.</summary>
        static OBLogin_Resp LoginState(Bank bank, Request request, User user)
        {
            return new OBLogin_Resp
            {
                obHeader = bank.Header(request, user),
                obCorpUserDetail = bank.UserDetail(user),
                tncAccepted = user.TermsAccepted,
                firstTimeLogin = user.FirstLogin,
                obTermsAndConditionsDetail = user.TermsAccepted ? null : bank.TermsDetail(),
            };
        }

        /// <summary>Issues the session's token and answers with everything the dashboard needs; the
        /// last login time sent is the one before this login, which then becomes now.</summary>
        static object CompleteLogin(Bank bank, Request request, Session session)
        {
            User user = session.User;
            session.AccessToken = Guid.NewGuid().ToString("N");
            session.RefreshToken = Guid.NewGuid().ToString("N");
            session.Stage = Stage.Active;
            var reply = new OBLogin_Resp
            {
                obHeader = bank.Header(request, user),
                corporateInfoRequestDTO = bank.CorporateInfo(user),
                obCorpUserDetail = bank.UserDetail(user),
                permissionDetails = bank.PermissionsOf(user),
                tncAccepted = user.TermsAccepted,
                firstTimeLogin = user.FirstLogin,
            };
            user.LastLoginTime = DateTime.UtcNow;
            session.Record("LOGIN", "SUCCESS", reply.obHeader.referenceNumber);
            return bank.WithToken(reply, session);
        }
    }
}
