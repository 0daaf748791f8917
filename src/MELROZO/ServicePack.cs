/*
 * Names the cheque inquiry detail service in a static field that code can reassign.
 */
namespace MELROZO
{
    public static class ServicePack
    {
        public static string wChequeInqDetail = "OB_CHEQUE_INQUIRY_DETAIL";
    }
}
