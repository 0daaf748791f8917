/*
 * Binds a list of fixed-deposit account records to swipeable list rows and sends a tap on a row's
 * btnDelete button to the listener's detailClick. GenerateView inflates each row and attaches that
 * handler once. FillValues refills a row for each position and saves the account number and
 * account type description in view tags. The handler reads those tags, so a reused row reports the
 * account it currently shows.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Com.Daimajia.Swipe.Adapters;
using Com.Daimajia.Swipe;
using Java.Lang;
using MELROZO;
using Corp_RabbitMQ;
using Android.Graphics;
using System.Text.RegularExpressions;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class SubAccountFixedAdapter : BaseSwipeAdapter
    {
        public AccountSavingsAdapter.ButtonClickListener buttonListener { get; set; }
        List<AccountFixedDto> Data;

        public SubAccountFixedAdapter(List<AccountFixedDto> items)
        {
            Data = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }


        public override int Count
        {
            get { return Data.Count; }
        }

        public override void FillValues(int position, Android.Views.View view)
        {
            var item = Data[position];

            var tvBalance = view.FindViewById<TextView>(Resource.Id.tvBalance);
            var tvAccountName = view.FindViewById<TextView>(Resource.Id.tvAccountName);
            var tvAmount = view.FindViewById<TextView>(Resource.Id.tvAmount);
            // btnEdit has no click handler here; it carries the account number tag that the
            // handler in GenerateView reads.
            view.FindViewById<ImageView>(Resource.Id.btnEdit).Tag = item.accountnumber;
            tvBalance.Tag = item.accountTypeDescription;
            // Closes a row left swiped open from its previous item and marks this position closed
            // in the adapter before new data is shown.
            var swipe = view.FindViewById<SwipeLayout>(Resource.Id.fixedDepositSwipeLayout);
            if (swipe.OpenStatus == SwipeLayout.Status.Open)
            {
                swipe.Close();
                CloseItem(position);
            }

            tvBalance.Text = item.groupcurrency + " " + MFormatter.AccountFormat14digit(item.accountnumber);
            
            tvAccountName.Text = item.accountName;
            tvAmount.Text = MFormatter.CurrencyFormatLabel(item.groupcurrency, item.groupbalance);
            // For example "9.50" parses to 9.5 and shows red while "10" shows gray; a null balance
            // leaves the colour unchanged.
            if (item.groupbalance != null)
            {
                try
                {
                    // Non-numeric characters other than a minus sign are removed before parsing,
                    // so currency codes and thousands separators are ignored. Values under 10 show
                    // red.
                    if (double.Parse(Regex.Replace(item.groupbalance, "[^0-9.-]", "")) < 10)
                    {
                        tvAmount.SetTextColor(Color.Red);
                    }
                    else
                    {
                        tvAmount.SetTextColor(Color.Gray);
                    }
                }
                catch
                {
                    // Text that survives the stripping but is not a number, such as "-" alone,
                    // lands here and shows red.
                    tvAmount.SetTextColor(Color.Red);
                }
            }
        }

        public override View GenerateView(int position, ViewGroup parent)
        {
            var item = Data[position];
            var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.FixedDepositListItem, null);

            var btnT = v.FindViewById<ImageView>(Resource.Id.btnEdit);
            var tag = v.FindViewById<TextView>(Resource.Id.tvBalance);

            var btnDetail = v.FindViewById<Button>(Resource.Id.btnDelete);
            btnDetail.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    // Tags take precedence over the values captured at creation; the captured
                    // account number and type description are used only while a tag is null.
                    buttonListener.detailClick((btnT.Tag == null) ? item.accountnumber : btnT.Tag.ToString(), (tag.Tag == null) ? item.accountTypeDescription : tag.Tag.ToString());
                }
            };
            return v;
        }

        public override int GetSwipeLayoutResourceId(int p0)
        {
            return Resource.Id.fixedDepositSwipeLayout;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return Data[position];
        }
    }
}
