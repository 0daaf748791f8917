/*
 * Exposes the RuntimeTypeHandle of the MELROZO.DashBoardActivityNew type through one static
 * method.
 */
using System;

namespace CastHelpers
{
    public static class DashBoardActivityNewHandle
    {
        public static RuntimeTypeHandle GetTypeHandleOfDashBoardActivityNew() { return typeof(MELROZO.DashBoardActivityNew).TypeHandle; }
    }
}
