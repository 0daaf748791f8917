/*
 * Exposes the RuntimeTypeHandle of MELROZO.MyTaskProcess through one static method.
 */
using System;

namespace CastHelpers
{
    public static class MyTaskProcessHandle
    {
        public static RuntimeTypeHandle GetMyTaskProcessHandle() { return typeof(MELROZO.MyTaskProcess).TypeHandle; }
    }
}
