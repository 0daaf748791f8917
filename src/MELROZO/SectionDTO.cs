/*
 * Groups the accounts shown under one list header. It also holds the AccountType that decides how
 * their rows are captioned, and a total that getTotal formats with the section's currency.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;

namespace MELROZO
{
    public class SectionDTO
    {
        public string sectionHeader { get; set; }
        public List<OBAccountSummaryData> data { get; set; }
        protected string currency { get; set; }
        protected double total { get; set; }
        public CorporateAccountSummaryActivityNew_v2.AccountType AccountType;

        public SectionDTO(string sectionHeader, List<OBAccountSummaryData> data, string currency, double total, CorporateAccountSummaryActivityNew_v2.AccountType type)
        {
            this.sectionHeader = sectionHeader;
            this.data = data;
            this.currency = currency;
            this.total = total;
            this.AccountType = type;
        }

        public string getTotal()
        {
            // Concatenating with an empty string turns the double into its default string under
            // the current culture, for example 1500.5 into "1500.5", before formatting.
            return DisplayUtil.GetAmountStringFromBalance(currency, total + "");
        }
    }
}
