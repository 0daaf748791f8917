/*
 * Holds the text "Continue" in a static field that code can reassign.
 */
namespace MELROZO
{
    public static class UnifiedStrings
    {
        public static string titleAlertErrorContinue = "Continue";
    }
}
