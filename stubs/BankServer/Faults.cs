// The bank's back end's working replacement (stand-in for a server that can't be had): the fault
// codes it answers with. They are the app's own codes (MELROZO.ConstantValues), each picked for what
// BaseActivity.GetFaultResponse does with it; a code the app doesn't know shows only its message.
using MELROZO;

namespace BankServer
{
    public static class Faults
    {
        /// <summary>The request is refused (wrong password, a rule broken, a field missing…): the app
        /// shows the message and the user stays on the screen.</summary>
        public static string Refused => ConstantValues.ERR_AUTH_LOGIN_MAX_USE;

        /// <summary>The token PIN is wrong: the app shows the message and goes back to the login.</summary>
        public static string Token => ConstantValues.ERR_INVALID_TOKEN_CODE;

        /// <summary>No open session for the user: the app ends its session (logout screen).</summary>
        public static string Session => ConstantValues.ERR_MSG_INVALID_AUTH_USER;

        /// <summary>A service the bank doesn't offer, or a failure inside the bank: the app shows the
        /// message, then ends its session.</summary>
        public static string Unknown => ConstantValues.ERR_UNKNOWN_EX;
    }
}
