/*
 * Exposes the RuntimeTypeHandle of the MELROZO.TaskDetailActivity type through one static method.
 */
using System;

namespace CastHelpers
{
    public static class TaskDetailActivityHandle
    {
        public static RuntimeTypeHandle GetTypeHandleOfTaskDetailActivity() { return typeof(MELROZO.TaskDetailActivity).TypeHandle; }
    }
}
