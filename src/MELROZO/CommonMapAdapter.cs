/*
 * Feeds a list of CommonMapItem rows into an Android list widget, inflating the map_view_item
 * layout for each row and filling its text fields from the item. GetView reuses a recycled row
 * view when one is offered, so on every call it rewrites each text and sets the visibility of the
 * three optional fields both ways.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    public class CommonMapAdapter : BaseAdapter<CommonMapItem>
    {

        /// <summary>
        /// Holds the caller's list itself, not a copy, so Count and the indexer read its current
        /// contents.
        /// </summary>
        private List<CommonMapItem> _items;
        private Activity _context;

        public CommonMapAdapter(Activity context, List<CommonMapItem> items)
        {
            _context = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            // The row id is just the position, so an id follows the slot, not the item, if the
            // list is reordered.
            return position;
        }
        public override CommonMapItem this[int position]
        {
            get { return _items[position]; }
        }
        public override int Count
        {
            get { return _items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = _items[position];
            View view = convertView;
            if (view == null) // no view to re-use, create new
                view = _context.LayoutInflater.Inflate(Resource.Layout.map_view_item, null);
            view.FindViewById<TextView>(Resource.Id.tv_location_type).Text = item.LocType;
            view.FindViewById<TextView>(Resource.Id.tv_location_branches_name).Text = item.Branch;
            view.FindViewById<TextView>(Resource.Id.tv_location_branches_address).Text = item.Address;
            view.FindViewById<TextView>(Resource.Id.tv_location_branches_operation_hrs).Text = item.OperationHours;
            view.FindViewById<TextView>(Resource.Id.tv_location_branches_contact_details).Text = item.ContactDetails;
            TextView contactDetails = view.FindViewById<TextView>(Resource.Id.tv_location_branches_contact_details);
            TextView address = view.FindViewById<TextView>(Resource.Id.tv_location_branches_address);
            TextView operationHours = view.FindViewById<TextView>(Resource.Id.tv_location_branches_operation_hrs);
            // A recycled view may still have a field hidden by an earlier item, so each optional
            // field is set back to Visible when it has text; null, empty or whitespace-only values
            // hide it.
            if (string.IsNullOrWhiteSpace(item.ContactDetails))
            {
                contactDetails.Visibility = ViewStates.Gone;
            }
            else
            {
                contactDetails.Visibility = ViewStates.Visible;
            }
            if (string.IsNullOrWhiteSpace(item.Address))
            {
                address.Visibility = ViewStates.Gone;
            }
            else
            {
                address.Visibility = ViewStates.Visible;
            }
            if (string.IsNullOrWhiteSpace(item.OperationHours))
            {
                operationHours.Visibility = ViewStates.Gone;
            }
            else
            {
                operationHours.Visibility = ViewStates.Visible;
            }

            return view;
        }
    }
}
