/*
 * Feeds the group task list. Each row inflates GroupTaskListRow once and then refills its seven
 * text fields from a TaskListDto. OverrideData swaps in another list and clearAll empties the
 * current one. Both then notify the list view so that it asks again for Count and rows.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Rows of the group task list (GroupTaskListActivity); keeps the caller's list itself.
    /// </summary>
    public class TaskListAdapter : BaseAdapter<TaskListDto>
    {
        List<TaskListDto> items;
        /// <summary>
        /// Used only for its LayoutInflater when no recycled row is given.
        /// </summary>
        Activity context;

        public TaskListAdapter(Activity context, List<TaskListDto> items)
        {
            this.context = context;
            this.items = items;
        }

        public void OverrideData(List<TaskListDto> items)
        {
            this.items = items;
            // Without this the list view keeps its old rows, and its idea of Count no longer
            // matches the data.
            this.NotifyDataSetChanged();
        }

        public void clearAll()
        {
            // Empties the list object itself, so the caller that passed it in sees it emptied too.
            items.Clear();
            this.NotifyDataSetChanged();
        }

        public override long GetItemId(int position)
        {
            // Ids are positions, so they are not stable across data changes.
            return position;
        }

        public override TaskListDto this[int position]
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
            // A recycled row still holds the texts of another item, so every field below must be
            // set on each call.
            View view = convertView;
            if (view == null)
            {
                // With a null root the row is not attached here, and the root element's layout_
                // attributes are not applied.
                view = context.LayoutInflater.Inflate(Resource.Layout.GroupTaskListRow, null);
            }
            view.FindViewById<TextView>(Resource.Id.reference).Text = item.refId;
            view.FindViewById<TextView>(Resource.Id.category).Text = item.categoryName;
            view.FindViewById<TextView>(Resource.Id.subcategory).Text = item.subCategoryName;
            view.FindViewById<TextView>(Resource.Id.currency).Text = item.currency;
            view.FindViewById<TextView>(Resource.Id.amount).Text = item.amount;
            view.FindViewById<TextView>(Resource.Id.dateassigned).Text = item.date;
            view.FindViewById<TextView>(Resource.Id.task).Text = item.task;
            return view;
        }
    }
}
