/*
 * Holds one row of file-limit data as eight strings, with amounts and dates kept as text, and
 * derives from Java.Lang.Object.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Widget.AdapterView;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using static MELROZO.LTTViewDetail;

namespace MELROZO
{
    public class FileLimitDto : Java.Lang.Object
    {
        public string molpersonid { get; set; }
        public string totalsalary { get; set; }
        public string salaryvariablecomponent { get; set; }
        public string fromdate { get; set; }
        public string todate { get; set; }
        public string agentbank { get; set; }
        public string routingcode { get; set; }
        public string status { get; set; }
    }
}
