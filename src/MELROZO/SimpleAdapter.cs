/*
 * List adapter that renders two-string rows. SimpleAdapter holds a caller-supplied list of
 * SimpleListItem values. For each position it fills the SimpleListItem1 row layout with that
 * item's Left and right strings, reusing a recycled row when Android passes one.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
        
namespace MELROZO
{
    public class SimpleAdapter : BaseAdapter<SimpleListItem>
    {
        List<SimpleListItem> items;
        Activity context;
        public SimpleAdapter(Activity context, List<SimpleListItem> items) : base() {
            
            this.context = context;
            this.items = items;
        }
        public override long GetItemId(int position)
        {
            // The position doubles as the id, so ids shift whenever the list changes.
            return position;
        }
        public override SimpleListItem this[int position]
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
            if (view == null) // no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.SimpleListItem1, null);
            // Both texts are set on every call, so a recycled row never shows an earlier item's
            // values.
            view.FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking1_SimpleListItemTxt).Text = item.Left;
            view.FindViewById<TextView>(Resource.Id.CurrentAccountOrderTaking2_SimpleListItemTxt).Text = item.right;
            return view;
        }
    }

    public class SimpleListItem
    {
        string _left;
        string _right;
        
        public SimpleListItem()
        {
            
        }

        public string Left
        {
            get { return _left; }
            set { _left = value; }
        }

        public string right
        {
            get { return _right; }
            set { _right = value; }
        }
    }

}
