/*
 * Exposes the RuntimeTypeHandle of MELROZO.CorporateAccountSummaryActivityNew through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class CorporateAccountSummaryTypeHandles
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.CorporateAccountSummaryActivityNew).TypeHandle; }
    }
}
