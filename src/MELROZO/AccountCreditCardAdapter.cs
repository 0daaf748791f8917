/*
 * Binds a list of credit-card records to list rows, one row per record. The adapter keeps the
 * caller's list and activity. Count and the indexer read that list directly, not a copy. GetView
 * fills each row, whether reused or newly inflated, with the card number, owner name, payment due
 * date and outstanding balance.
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
    public class AccountCreditCardAdapter : BaseAdapter<AccountCreditCardDto>
    {
        readonly List<AccountCreditCardDto> Items;
        readonly Activity Context;

        public AccountCreditCardAdapter(Activity context, List<AccountCreditCardDto> items)
        {
            Context = context;
            Items = items;
        }
        /// <summary>
        /// The row index doubles as the id, so an id follows the position rather than the record.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override AccountCreditCardDto this[int position]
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
            // A recycled row is kept as it is, and only its four text fields are overwritten.
            if(v == null)
                v = Context.LayoutInflater.Inflate(Resource.Layout.AccountCreditCardItemLayout, null);
            v.FindViewById<TextView>(Resource.Id.CardNumber).Text = item.cardNumber;
            v.FindViewById<TextView>(Resource.Id.CardName).Text = item.ownerName;
            v.FindViewById<TextView>(Resource.Id.CardExpiry_Value).Text = item.paymentDueDate;
            v.FindViewById<TextView>(Resource.Id.CardOutstandingBalance_Value).Text = item.outstandingBalance;
            return v;
        }
    }
}
