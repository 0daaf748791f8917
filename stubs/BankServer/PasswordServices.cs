// The bank's back end's working replacement (stand-in for a server that can't be had): forgot
// password, change password and e-mail. ForgetPasswordStepOneActivity sends the company code
// (companyCode), the company code and user name joined (userName) and the token PIN;
// ForgetPasswordStepTwoActivity then sends the user named in step one's reply and the new login
// password. ChangePasswordActivity sends the current and the new password of the logged-in user,
// ChangeEmailStepTwoActivity the user's new e-mail address.
using System.Linq;
using Corp_RabbitMQ;

namespace BankServer
{
    public static class PasswordServices
    {
        /// <summary>Step one ("OB_UserPasswordChange_Req" on "MOBILE.CBIOBANK.RESQ", token): the user
        /// proves who they are with the token PIN; the bank then accepts step two for them.</summary>
        public static object VerifyForgotPassword(Bank bank, Request request)
        {
            string name = request.Require("userName", "your company code and user name");
            string token = request.Require("token", "your token PIN");
            string companyCode = request["companyCode"];
            User user = bank.Data.Users.FirstOrDefault(u =>
                (companyCode == null || Bank.Same(u.CompanyCode, companyCode))
                && Bank.Same(u.CompanyCode + u.UserName, name));
            if (user == null)
            {
                throw new BankFault(Faults.Refused, "No user of that company has that user name.");
            }
            if (user.TokenPin != token)
            {
                throw new BankFault(Faults.Token, "The token PIN is wrong.");
            }
            bank.PasswordResets[user.Id] = user;
            return Reply(bank, request, user);
        }

        /// <summary>Step two (the same service, with password): sets the login password of the user
        /// verified in step one, named by userId (or, when the app sends none, by the company's
        /// cifNo if exactly one of its users is waiting).</summary>
        public static object ResetPassword(Bank bank, Request request)
        {
            User user = null;
            string userId = request["userId"];
            string cifNo = request["cifNo"];
            if (userId != null)
            {
                bank.PasswordResets.TryGetValue(userId, out user);
            }
            else if (cifNo != null)
            {
                var waiting = bank.PasswordResets.Values.Where(u => Bank.Same(bank.CompanyOf(u)?.CifNo, cifNo)).ToList();
                user = waiting.Count == 1 ? waiting[0] : null;
            }
            if (user == null)
            {
                throw new BankFault(Faults.Refused, "Please confirm who you are with your token PIN first.");
            }
            string password = request.Require("password", "a new password");
            if (password == user.Password)
            {
                throw new BankFault(Faults.Refused, "The new password must differ from the last one.");
            }
            user.Password = password;
            bank.PasswordResets.Remove(user.Id);
            OBForgetPassword_Resp reply = Reply(bank, request, user);
            reply.obTransactionDetail = new OBTransactionData
            {
                referenceNumber = reply.obHeader.referenceNumber,
                transactionCode = "PASSWORD_RESET",
                statusCode = "SUCCESS",
                username = user.UserName,
                pswdResetMsg = "The password of " + user.UserName + " has been reset (reference "
                    + reply.obHeader.referenceNumber + "). Please log in with the new password.",
            };
            return reply;
        }

        /// <summary>ChangePasswordActivity (Services.PrivateService on Services.qChangePW): the
        /// logged-in user changes the login password, giving the current one.</summary>
        public static object ChangePassword(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            if (session.User.Password != request.Require("oldPassword", "your current password"))
            {
                throw new BankFault(Faults.Refused, "The current password is wrong.");
            }
            string password = request.Require("newPassword", "a new password");
            if (password == session.User.Password)
            {
                throw new BankFault(Faults.Refused, "The new password must differ from the last one.");
            }
            session.User.Password = password;
            session.Record("PASSWORD_CHANGE", "SUCCESS", bank.NextReference());
            return new OBLogin_Resp { obHeader = bank.Header(request, session.User) };
        }

        /// <summary>ChangeEmailStepTwoActivity (Services.PrivateService on Services.qChangeEmail):
        /// the logged-in user's new e-mail address.</summary>
        public static object ChangeEmail(Bank bank, Request request)
        {
            Session session = bank.SessionOf(request, Stage.CorporatePassword);
            string email = request.Require("email", "your new e-mail address");
            if (!email.Contains("@"))
            {
                throw new BankFault(Faults.Refused, "That is not an e-mail address.");
            }
            session.User.Email = email;
            session.Record("EMAIL_CHANGE", "SUCCESS", bank.NextReference());
            return new OBLogin_Resp { obHeader = bank.Header(request, session.User), obCorpUserDetail = bank.UserDetail(session.User) };
        }

        static OBForgetPassword_Resp Reply(Bank bank, Request request, User user)
        {
            return new OBForgetPassword_Resp
            {
                obHeader = bank.Header(request, user),
                cifNo = bank.CompanyOf(user)?.CifNo,
                userName = user.UserName,
                userId = user.Id,
                mobileNum = user.Mobile,
                email = user.Email,
            };
        }
    }
}
