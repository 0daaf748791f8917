/*
 * Exposes the RuntimeTypeHandle of MELROZO.TransferServiceActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class TransferServiceActivityHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.TransferServiceActivity).TypeHandle; }
    }
}
