/*
 * Exposes the RuntimeTypeHandle of MELROZO.GroupTaskListActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class GroupTaskListHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.GroupTaskListActivity).TypeHandle; }
    }
}
