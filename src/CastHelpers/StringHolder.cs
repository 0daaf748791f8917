/*
 * Holds one public static string that any code can read or reassign, being neither readonly nor
 * const.
 */
namespace CastHelpers
{
    public static class StringHolder
    {
        public static string EmptyText = "";
    }
}
