/*
 * Exposes the RuntimeTypeHandle of MELROZO.TaskListActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class TaskListTypeHandles
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.TaskListActivity).TypeHandle; }
    }
}
