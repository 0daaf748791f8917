/*
 * Holds one task entry as fifteen strings: amount and currency, transaction type, maker, date,
 * assignee, task ids, category and subcategory codes and names, a reference id, piid and an
 * account number. Like the other row records, it derives from Java.Lang.Object.
 */
using Android.App;
using System;
using Android.OS;
using Android.Views;
using Android.Widget;
using static Android.Widget.AdapterView;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.Design.Widget;

namespace MELROZO
{
    public class TaskListDto : Java.Lang.Object
    {
        public string currency { get; set; }
        public string amount { get; set; }
        public string transactiontype { get; set; }
        public string maker { get; set; }
        public string date { get; set; }
        public string assigned { get; set; }
        public string task { get; set; }
        public string taskAppId { get; set; }
        public string categoryCode { get; set; }
        public string subCategoryCode { get; set; }
        public string categoryName { get; set; }
        public string subCategoryName { get; set; }
        public string refId { get; set; }
        public string piid { get; set; }
        public string AccNo { get; set; }


    }
}
