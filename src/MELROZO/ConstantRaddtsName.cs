/*
 * Names the cheque request queue; AppConstants.CHEQUE_REQUEST_CONFIRM_QNAME holds the same text.
 */
namespace MELROZO
{
    public static class ConstantRaddtsName
    {
        public static string NORMAL_OB_REQUESTRADDTSNAME = "OB_CHEQUE_QUEUE";
    }
}
