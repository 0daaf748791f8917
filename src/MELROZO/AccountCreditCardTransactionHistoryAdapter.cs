/*
 * Binds card transaction records to list rows inflated from LayoutRecieveDate2. It holds the
 * caller's list by reference and reports its size as Count. In GetView it writes the posting date,
 * the transaction date and the estisalat value into each row's three text views.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class AccountCreditCardTransactionHistoryAdapter : BaseAdapter<AccountCreditCardTransactionDto>
    {
        List<AccountCreditCardTransactionDto> Items;
        Activity Context;

        public AccountCreditCardTransactionHistoryAdapter(Activity context, List<AccountCreditCardTransactionDto> items)
        {
            Context = context;
            Items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override AccountCreditCardTransactionDto this[int position]
        {
            get { return Items[position]; }
        }
        public override int Count
        {
            get { return Items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = Items[position];
            View v = convertView;
            // A new row is inflated only when Android offers no recycled view to reuse.
            if(v == null)
                v = Context.LayoutInflater.Inflate(Resource.Layout.LayoutRecieveDate2, null);
            v.FindViewById<TextView>(Resource.Id.postingdate).Text = item.postingdate;
            v.FindViewById<TextView>(Resource.Id.transactiondate).Text = item.transactiondate;
            // The transactionamt view is filled from estisalat, the record's only field besides
            // the two dates.
            v.FindViewById<TextView>(Resource.Id.transactionamt).Text = item.estisalat;
            return v;
        }
    }
}
