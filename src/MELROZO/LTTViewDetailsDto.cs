/*
 * Holds one beneficiary transfer row as seven strings, including the fixed currency that
 * LTTViewDetail sets, and derives from Java.Lang.Object.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Widget.AdapterView;
using Corp_RabbitMQ;

namespace MELROZO
{
    public class LTTViewDetailsDto : Java.Lang.Object
    {
        public string name { get; set; }
        public string bankshortname { get; set; }
        public string IBANno { get; set; }
        public string transferamount { get; set; }
        public string transfercurrency { get; set; }
        public string bankfullname { get; set; }
        public string SWIFTcode { get; set; }
    }
}
