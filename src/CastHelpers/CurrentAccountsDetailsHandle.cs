/*
 * Exposes the RuntimeTypeHandle of MELROZO.CurrentAccountsDetailsActivity through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class CurrentAccountsDetailsHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.CurrentAccountsDetailsActivity).TypeHandle; }
    }
}
