/*
 * Extends OBAccount with a list of extended account data and converts plain account lists into
 * this form. Each account's base properties are copied, and its bank account details are
 * converted.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;

namespace MELROZO
{
    public class OBAccountExtended : OBAccount
    {
        public List<OBAccountDataExtended> obAccountDataExtendeds;
        public OBAccountExtended()
        {
        }

        public override string ToString()
        {
            // The text form of the account is just its company name.
            return companyName;
        }

        /// <summary>
        /// Null or empty input returns an empty list. Otherwise one extended account is added per
        /// input account, in the same order.
        /// </summary>
        public static List<OBAccountExtended> convert(List<OBAccount> OBAccounts)
        {
            List<OBAccountExtended> cmbaList = new List<OBAccountExtended>();

            if(OBAccounts!=null)
            if(OBAccounts.Count>0)
                foreach (OBAccount acc in OBAccounts)
                {
                        OBAccountExtended cmbacc = (OBAccountExtended)ObjectUtil.copyProperties(acc, typeof(OBAccountExtended));
                        cmbacc.obAccountDataExtendeds = OBAccountDataExtended.convert(acc.bankAccountDetails);
                        cmbaList.Add(cmbacc);
                }

            return cmbaList;
        }
    }
}
