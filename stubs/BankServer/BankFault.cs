// The bank's back end's working replacement (stand-in for a server that can't be had): a request the
// bank turns down. The server answers it with fault {code, message}, which the app's
// BaseActivity.ValidateResponse reads.
using System;

namespace BankServer
{
    public sealed class BankFault : Exception
    {
        public string Code { get; }

        public BankFault(string code, string message) : base(message)
        {
            Code = code;
        }
    }
}
