/*
 * TaskMonitoringDto holds the string fields of one task, and TaskMonitoringAdapter binds a list of
 * them to task_monitoring_single_item rows. Each row shows the ref id, category name, currency,
 * subcategory name, assigned date and task. The other fields are carried but not read here.
 * OverrideData swaps the list and clearAll empties it, and both call NotifyDataSetChanged so an
 * attached ListView redraws from the new contents.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Lang;


namespace MELROZO
{
    /// <summary>
    /// No setter checks its value, so any field may be null when it reaches GetView.
    /// </summary>
    public class TaskMonitoringDto : Java.Lang.Object
    {
        private string mcurrency;
        private string mapplicationno;
        private string mrefid;
        private string mcategory;
        private string msubcategory;
        private string mcategoryName;
        private string msubcategoryName;
        private string mdateassigned;
        private string mtask;
        private string mpid;
        private string mpiid;

        public TaskMonitoringDto(){
        }

        public string currency
        {
            get { return mcurrency; }
            set { mcurrency = value; }
        }

        public string applicationno
        {
            get { return mapplicationno; }
            set { mapplicationno = value; }
        }

        public string refid
        {
            get { return mrefid; }
            set { mrefid = value; }
        }

        public string category
        {
            get { return mcategory; }
            set { mcategory = value; }
        }

        public string subcategory
        {
            get { return msubcategory; }
            set { msubcategory = value; }
        }

        public string categoryName
        {
            get { return mcategoryName; }
            set { mcategoryName = value; }
        }

        public string subcategoryName
        {
            get { return msubcategoryName; }
            set { msubcategoryName = value; }
        }

        public string dateassigned
        {
            get { return mdateassigned; }
            set { mdateassigned = value; }
        }

        public string task
        {
            get { return mtask; }
            set { mtask = value; }
        }

        public string pid
        {
            get { return mpid; }
            set { mpid = value; }
        }

        public string piid
        {
            get { return mpiid; }
            set { mpiid = value; }
        }
    }

    [Activity(Label = "CustomAdopter")]
    public class TaskMonitoringAdapter : BaseAdapter<TaskMonitoringDto>
    {
        /// <summary>
        /// This is the caller's list object, not a copy. It can be replaced by OverrideData or
        /// emptied in place by clearAll.
        /// </summary>
        List<TaskMonitoringDto> items;
        Context mContext;

        public TaskMonitoringAdapter(Context context, List<TaskMonitoringDto> items)
        {
            this.mContext = context;
            this.items = items;
        }

        /// <summary>
        /// Only the reference is replaced. The passed list becomes the one the adapter reads, and
        /// later changes to it show up at the next redraw.
        /// </summary>
        public void OverrideData(List<TaskMonitoringDto> items)
        {
            this.items = items;
            this.NotifyDataSetChanged();
        }

        /// <summary>
        /// Clears the list in place, so the list object passed to the constructor or to
        /// OverrideData is emptied for its owner as well.
        /// </summary>
        public void clearAll()
        {
            items.Clear();
            this.NotifyDataSetChanged();
        }

        /// <summary>
        /// The id is the row index and changes when rows are added or removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override TaskMonitoringDto this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        /// <summary>
        /// A recycled convertView is reused and a row is inflated only when none is given. Every
        /// TextView is assigned on each call, so a reused row shows only the current item.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            if (view == null) // no view to re-use, create new
            {
                // Inflates through the parent's context.
                view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.task_monitoring_single_item, null);

            }
            view.FindViewById<TextView>(Resource.Id.refNoValue).Text = item.refid;
            view.FindViewById<TextView>(Resource.Id.fileTypeValue).Text = item.categoryName;

            // A null currency and an empty currency both end as empty text. The else branch still
            // sets the text, so a recycled row does not keep the previous item's currency.
            if (!string.IsNullOrEmpty(item.currency))
            {
                view.FindViewById<TextView>(Resource.Id.currencyValue).Text = item.currency;
            }
            else
            {
                view.FindViewById<TextView>(Resource.Id.currencyValue).Text = "";
            }
            view.FindViewById<TextView>(Resource.Id.typeValue).Text = item.subcategoryName;
            view.FindViewById<TextView>(Resource.Id.assignedDateValue).Text = item.dateassigned;
            view.FindViewById<TextView>(Resource.Id.taskValue).Text = item.task;

            return view;
        }

    }

}
