/*
 * Renders mini-statement lines as striped list rows. GetView reuses or inflates a row, shades even
 * positions, and writes the date, description and balance. It then formats the withdrawal amount
 * with its currency and places it in the withdrawal or deposit column, depending on whether the
 * line is a debit. The background and both amount columns are set on every call, so a recycled row
 * does not keep an earlier line's shading or amount.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using static Corp_RabbitMQ.MFormatter;

namespace MELROZO
{
    [Activity(Label = "CustomAdopter")]
    public class MiniStatementAdaptor : BaseAdapter<MiniStatement>
    {
        readonly List<MiniStatement> Items;
        readonly Activity Context;

        public MiniStatementAdaptor(Activity context, List<MiniStatement> items)
        {
            Context = context;
            Items = items;
        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override MiniStatement this[int position]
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
            if(v == null)
                v = Context.LayoutInflater.Inflate(Resource.Layout.LayoutMiniStatement, null);

            // Both branches set the background, so a recycled row loses its old shading: positions
            // 0, 2 and 4 get the tint, while 1 and 3 stay transparent.
            switch(position % 2)
            {
                case 0:
                    v.FindViewById<LinearLayout>(Resource.Id.LinearLayout01).SetBackgroundColor(Android.Graphics.Color.ParseColor("#e1f5fe"));
                    break;
                default:
                    v.FindViewById<LinearLayout>(Resource.Id.LinearLayout01).SetBackgroundColor(Android.Graphics.Color.Transparent);
                    break;
            }

            v.FindViewById<TextView>(Resource.Id.date).Text = item.date;

            var objTextView = v.FindViewById<TextView>(Resource.Id.Desc);
            objTextView.Text = item.desc;
            // Caps the description at half the parent's width in pixels, for example 540 for a
            // 1080-pixel list.
            objTextView.SetMaxWidth(parent.Width/2);

            v.FindViewById<TextView>(Resource.Id.balance).Text = item.balance;
            var balance = DisplayUtil.NegativeAmountHandler(v, Resource.Id.balanceCurrency, item.balanceCurrency, item.balance);

            var ls_transaction_amount = CurrencyFormatLabel(item.withdrawalCurrency, item.withdrawal);
            // Only the exact string "Debit" selects the withdrawal column. Any other value, null
            // included, goes to the deposit column in red.
            if(item.creditOrDebit == "Debit")
            {
                v.FindViewById<TextView>(Resource.Id.withdrawalCurrency).Text = ls_transaction_amount;
                v.FindViewById<TextView>(Resource.Id.withdrawalCurrency).SetTextColor(Color.Blue);
                // Clearing the other column keeps a reused row from showing two amounts.
                v.FindViewById<TextView>(Resource.Id.depositCurrency).Text = string.Empty;
            }
            else
            {
                v.FindViewById<TextView>(Resource.Id.depositCurrency).Text = ls_transaction_amount;
                v.FindViewById<TextView>(Resource.Id.depositCurrency).SetTextColor(Color.Red);
                v.FindViewById<TextView>(Resource.Id.withdrawalCurrency).Text = string.Empty;
            }

            return v;
        }
    }
}
