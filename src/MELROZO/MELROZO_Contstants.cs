/*
 * Holds a dash text in a static field that code can reassign.
 */
namespace MELROZO
{
    public static class MELROZO_Contstants
    {
        public static string dash = "-";
    }
}
