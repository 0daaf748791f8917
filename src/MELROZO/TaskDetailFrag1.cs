/*
 * Shows a list of task detail rows in a fragment. TaskDetailFrag1 receives a list of
 * TaskDetailItem values, keeps it in a field and also as JSON in its Arguments. In OnCreateView it
 * builds a TaskDetailAdapter over that list for the ListView. The adapter fills one row layout
 * with an item's six titles and six data strings. UpdateFragment later swaps in a new list by
 * replacing the adapter on the UI thread.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace MELROZO
{
    [Activity(Label = "TaskDetailFrag1")]
    public class TaskDetailFrag1 : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Set by the list constructor, or rebuilt from Arguments in OnCreateView when the
        /// parameterless constructor was used.
        /// </summary>
        private List<TaskDetailItem> listitem;
        TaskDetailAdapter adapter;
        ListView lv;

        /// <summary>
        /// Android uses this constructor when it recreates the fragment; the list then has to come
        /// from Arguments.
        /// </summary>
        public TaskDetailFrag1() : base()
        {
        }

        public TaskDetailFrag1(List<TaskDetailItem> item) : base()
        {
            listitem = item;
            Bundle args = new Bundle();
            // The list is stored as JSON because a Bundle holds strings, not arbitrary objects;
            // Json.NET writes each public property, so all twelve item strings round-trip.
            args.PutString("items", JsonConvert.SerializeObject(item));
            Arguments = args;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.TaskDetailFrag1, container, false);
            lv = view.FindViewById<ListView>(Resource.Id.TaskDetailFrag1_list_view);
            // One of the two sources must supply a list. With neither, the adapter receives null
            // and reading its Count throws.
            if (listitem == null && Arguments != null)
                listitem = JsonConvert.DeserializeObject<List<TaskDetailItem>>(Arguments.GetString("items"));
            adapter = new TaskDetailAdapter(this.Activity, listitem);
            lv.Adapter = adapter;
            return view;
        }

        /// <summary>
        /// Must run after OnCreateView, since it uses lv, and while the fragment is attached, so
        /// that Activity is not null. It changes neither listitem nor Arguments, so a recreated
        /// fragment shows the list given at construction.
        /// </summary>
        public void UpdateFragment(List<TaskDetailItem> item)
        {
            this.Activity.RunOnUiThread(() =>
            {
                // A new adapter replaces the old one instead of changing its list, so the ListView
                // redraws from the new data.
                adapter = new TaskDetailAdapter(this.Activity, item);
                lv.Adapter = adapter;
            });
        }

    }

    /// <summary>
    /// Holder of six title and six data strings, one set per list row; the property names are the
    /// JSON keys stored in the fragment's Arguments.
    /// </summary>
    public class TaskDetailItem
    {
        string _Data1;
        string _Data2;
        string _Data3;
        string _Data4;
        string _Data5;
        string _Data6;

        string _Title1;
        string _Title2;
        string _Title3;
        string _Title4;
        string _Title5;
        string _Title6;

        public string Data1
        {
            get { return _Data1; }
            set { _Data1 = value; }
        }

        public string Data2
        {
            get { return _Data2; }
            set { _Data2 = value; }
        }

        public string Data3
        {
            get { return _Data3; }
            set { _Data3 = value; }
        }

        public string Data4
        {
            get { return _Data4; }
            set { _Data4 = value; }
        }

        public string Data5
        {
            get { return _Data5; }
            set { _Data5 = value; }
        }

        public string Data6
        {
            get { return _Data6; }
            set { _Data6 = value; }
        }

        public string Title1
        {
            get { return _Title1; }
            set { _Title1 = value; }
        }

        public string Title2
        {
            get { return _Title2; }
            set { _Title2 = value; }
        }

        public string Title3
        {
            get { return _Title3; }
            set { _Title3 = value; }
        }

        public string Title4
        {
            get { return _Title4; }
            set { _Title4 = value; }
        }

        public string Title5
        {
            get { return _Title5; }
            set { _Title5 = value; }
        }

        public string Title6
        {
            get { return _Title6; }
            set { _Title6 = value; }
        }
    }

    public class TaskDetailAdapter : BaseAdapter<TaskDetailItem>
    {
        List<TaskDetailItem> items;
        Activity context;
        public TaskDetailAdapter(Activity context, List<TaskDetailItem> items) : base() {
            this.context = context;
            this.items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override TaskDetailItem this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = items[position];
            View view = convertView;
            // Inflated with a null parent, so the row root's XML layout parameters are not
            // applied.
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.TasksListItem_TaskDetail, null);

            // All twelve fields are rewritten on every call, so a recycled row never keeps another
            // item's text.
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title1Txt).Text = item.Title1;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title2Txt).Text = item.Title2;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title3Txt).Text = item.Title3;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title4Txt).Text = item.Title4;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title5Txt).Text = item.Title5;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Title6Txt).Text = item.Title6;

            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data1Txt).Text = item.Data1;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data2Txt).Text = item.Data2;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data3Txt).Text = item.Data3;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data4Txt).Text = item.Data4;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data5Txt).Text = item.Data5;
            view.FindViewById<TextView>(Resource.Id.TasksListItem_TaskDetail_Data6Txt).Text = item.Data6;

            return view;

        }
    }

}
