using System.Collections.Generic;
using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// The base permission set the session falls back to on logout.
    /// </summary>
    public static class PermissionListHolder
    {
        public static List<OBPermission> Permissions = new List<OBPermission>();
    }
}
