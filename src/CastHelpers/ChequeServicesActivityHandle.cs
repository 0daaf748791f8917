/*
 * Exposes the RuntimeTypeHandle of the MELROZO.ChequeServicesActivity type through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class ChequeServicesActivityHandle
    {
        public static RuntimeTypeHandle GetChequeServicesActivityHandle() { return typeof(MELROZO.ChequeServicesActivity).TypeHandle; }
    }
}
