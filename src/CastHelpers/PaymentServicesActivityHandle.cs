/*
 * Exposes the RuntimeTypeHandle of the MELROZO.PaymentServicesActivity type through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class PaymentServicesActivityHandle
    {
        public static RuntimeTypeHandle GetPaymentServicesActivityHandle() { return typeof(MELROZO.PaymentServicesActivity).TypeHandle; }
    }
}
