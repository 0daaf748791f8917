/*
 * Exposes the RuntimeTypeHandle of MELROZO.FixedDepositGroupActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class FixedDepositGroupHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.FixedDepositGroupActivity).TypeHandle; }
    }
}
