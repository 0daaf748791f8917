/*
 * Exposes the RuntimeTypeHandle of MELROZO.SettingsActivity through one static method.
 */
using System;

namespace CastHelpers
{
    public static class SettingsActivityHandle
    {
        public static RuntimeTypeHandle GetTypeHandle() { return typeof(MELROZO.SettingsActivity).TypeHandle; }
    }
}
