using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    /// <summary>
    /// Lists current accounts using AccoutCurrentItemLayout. The position doubles as the item id.
    /// </summary>
    [Activity(Label = "CustomAdapter")]
    public class AccountCurrentAdapter : BaseAdapter<AccountCurrentDto>
    {
        readonly List<AccountCurrentDto> Items;
        readonly Activity Context;

        public AccountCurrentAdapter(Activity context, List<AccountCurrentDto> items)
        {
            Context = context;
            Items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override AccountCurrentDto this[int position]
        {
            get { return Items[position]; }
        }
        public override int Count
        {
            get { return Items.Count; }
        }
        /// <summary>
        /// Reuses convertView where possible. Account number and available balance are always
        /// rewritten, and the local-equivalent balance is cleared when absent.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Items[position];
            View v = convertView;
            if(v == null)
                v = Context.LayoutInflater.Inflate(Resource.Layout.AccoutCurrentItemLayout, null);

            // When localequivalentbalance is null the text is cleared, so a recycled view
            // does not keep the previous row's value.
            if(item.localequivalentbalance != null)
                v.FindViewById<TextView>(Resource.Id.Current_Balance_Value).Text = item.localequivalentbalance;
            else
                v.FindViewById<TextView>(Resource.Id.Current_Balance_Value).Text = string.Empty;

            v.FindViewById<TextView>(Resource.Id.AccountNumber).Text = item.accountnumber;
            v.FindViewById<TextView>(Resource.Id.Available_Balance_Value).Text = item.availablebalance;

            return v;
        }
    }
}
