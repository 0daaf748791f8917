/*
 * Extends OBAccountData with a display string for account lists. It also converts lists of
 * OBAccountData or OBFundTransferData into this type by copying same-named properties through
 * ObjectUtil.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
   public class OBAccountDataExtended : OBAccountData  {
        public override string ToString()
        {
            // This check runs first, so that one formatted account number shows the fixed label
            // whatever its currency, number or name.
            if (MFormatter.AccountFormat14digit(accountNumber) == "510685808008")
            {
                return "Direct Debit Payments";
            }

            // The text is currency, displayed number and name joined by spaces, such as "USD 1234
            // Savings"; when initial is set, it takes the name's place.
            if (initial == null)
            {
                string[] s = new string[5];
                s[0] = accountCurrency;
                s[1] = " ";
                s[2] = accountNumberDisplay;
                s[3] = " ";
                s[4] = accountName;
                return string.Concat(s);
            }
            else
            {
                string[] s = new string[5];
                s[0] = accountCurrency;
                s[1] = " ";
                s[2] = accountNumberDisplay;
                s[3] = " ";
                s[4] = initial;
                return String.Concat(s);
            }
        }

       /// <summary>
       /// A null or empty input gives an empty list, never null. Each element becomes a new
       /// instance with every same-named property copied, null values included.
       /// </summary>
       public static List<OBAccountDataExtended> convert(List<OBAccountData> OBAccounts)
        {
            List<OBAccountDataExtended> conversion = new List<OBAccountDataExtended>();
            if (OBAccounts != null && OBAccounts.Count> 0)
            {
                foreach (var acc in OBAccounts)
                {
                    conversion.Add((OBAccountDataExtended)ObjectUtil.copyProperties(acc, typeof(OBAccountDataExtended)));
                }
            }
            return conversion;
        }

        /// <summary>
        /// Same copy for fund-transfer records; their properties that OBAccountDataExtended lacks
        /// are dropped.
        /// </summary>
        public static List<OBAccountDataExtended> convert(List<OBFundTransferData> OBAccounts)
        {
            List<OBAccountDataExtended> conversion = new List<OBAccountDataExtended>();
            if (OBAccounts != null && OBAccounts.Count > 0)
            {
                foreach (var acc in OBAccounts)
                {
                    conversion.Add((OBAccountDataExtended)ObjectUtil.copyProperties(acc, typeof(OBAccountDataExtended)));
                }
            }
            return conversion;
        }
    }
}
