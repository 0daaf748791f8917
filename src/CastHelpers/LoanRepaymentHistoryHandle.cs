/*
 * Exposes the RuntimeTypeHandle of MELROZO.LoanRepaymentHistory through one static method.
 */
using System;

namespace CastHelpers
{
    public static class LoanRepaymentHistoryHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.LoanRepaymentHistory).TypeHandle; }
    }
}
