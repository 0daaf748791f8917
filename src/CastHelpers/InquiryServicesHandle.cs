/*
 * Exposes the RuntimeTypeHandle of MELROZO.InquiryServicesActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class InquiryServicesHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.InquiryServicesActivity).TypeHandle; }
    }
}
