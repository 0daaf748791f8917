/*
 * Exposes the RuntimeTypeHandle of SubsidiaryAccountActivity_v2, from the SubsidaryAccounts
 * namespace, through one static method.
 */
using System;

namespace CastHelpers
{
    public static class SubsidiaryAccountTypeHandles
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.Root.AccountSummary.SubsidaryAccounts.SubsidiaryAccountActivity_v2).TypeHandle; }
    }
}
