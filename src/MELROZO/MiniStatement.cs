/*
 * Holds one mini-statement line as strings. creditOrDebit decides which amount column the adapter
 * fills, and the withdrawal amount with its currency appears in either column.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using static Corp_RabbitMQ.MFormatter;

namespace MELROZO
{
    public class MiniStatement
    {
        public string creditOrDebit { get; set; }
        public string date { get; set; }
        public string desc { get; set; }
        public string chqno { get; set; }
        public string withdrawal { get; set; }
        public string withdrawalCurrency { get; set; }
        public string balance { get; set; }
        public string balanceCurrency { get; set; }
    }
}
