/*
 * Exposes the RuntimeTypeHandle of the MELROZO.CurrentAccountMiniStatementActivity type through
 * one static method.
 */
using System;

namespace CastHelpers
{
    public static class CurrentAccountMiniStatementHandle
    {
        public static RuntimeTypeHandle GetCurrentAccountMiniStatementHandle() { return typeof(MELROZO.CurrentAccountMiniStatementActivity).TypeHandle; }
    }
}
