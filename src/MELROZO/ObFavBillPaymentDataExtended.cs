/*
 * Lets list widgets show a favourite bill by its name through ToString. Plain records are
 * converted by copying their properties by reflection into new instances.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
    public class ObFavBillPaymentDataExtended : ObFavBillPaymentData
    {
        public override string ToString()
        {
            return billName;
        }
        public static List<ObFavBillPaymentDataExtended> convert(List<ObFavBillPaymentData> OBAccounts)
        {
            List<ObFavBillPaymentDataExtended> conversion = new List<ObFavBillPaymentDataExtended>();
            // A null or empty input gives an empty list, and null values are copied too, so
            // billName may be null in the copies.
            if (OBAccounts != null && OBAccounts.Count > 0)
            {
                foreach (var acc in OBAccounts)
                {
                    conversion.Add((ObFavBillPaymentDataExtended)ObjectUtil.copyProperties(acc, typeof(ObFavBillPaymentDataExtended)));
                }
            }
            return conversion;
        }
    }
}
