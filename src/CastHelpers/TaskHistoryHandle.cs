/*
 * Exposes the RuntimeTypeHandle of MELROZO.TaskHistory through one static method.
 */
using System;

namespace CastHelpers
{
    public static class TaskHistoryHandle
    {
        public static RuntimeTypeHandle GetTypeHandleOfTaskHistory() { return typeof(MELROZO.TaskHistory).TypeHandle; }
    }
}
