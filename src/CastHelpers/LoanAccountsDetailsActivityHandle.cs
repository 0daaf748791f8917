/*
 * Exposes the RuntimeTypeHandle of the MELROZO.LoanAccountsDetailsActivity type through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class LoanAccountsDetailsActivityHandle
    {
        public static RuntimeTypeHandle GetTypeHandleOfLoanAccountsDetailsActivity() { return typeof(MELROZO.LoanAccountsDetailsActivity).TypeHandle; }
    }
}
