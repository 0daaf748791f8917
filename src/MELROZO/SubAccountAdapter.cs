/*
 * Binds a list of savings account records to swipeable list rows and forwards each row's detail
 * and history taps to a listener. Rows are inflated once in GenerateView, which attaches the click
 * handlers. FillValues refills a row with each new position's data and stores the current record's
 * transfer id and account type in view tags. The handlers read those tags, so a reused row reports
 * the record it now shows rather than the one it was created for.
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
    public class SubAccountAdapter : BaseSwipeAdapter
    {
        public AccountSavingsAdapter.ButtonClickListener buttonListener { get; set; }
        List<AccountSavingDto> Data;

        public SubAccountAdapter(List<AccountSavingDto> items)
        {
            Data = items;
        }

        /// <summary>
        /// Item ids are the positions themselves, so an id changes if the list is reordered.
        /// </summary>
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

            var tvBalance = view.FindViewById<TextView>(Resource.Id.TextViewListeningAmount);
            var tvAccountName = view.FindViewById<TextView>(Resource.Id.TextViewListeningTitle);
            var tvAmount = view.FindViewById<TextView>(Resource.Id.TextViewListeningScheduleValue);
            view.FindViewById<ImageView>(Resource.Id.capEdit).Tag = item.transferid;
            tvBalance.Tag = item.accountType;
            // A reused row may still be swiped open from its previous item; it is closed here and
            // CloseItem marks this position closed in the adapter, so new data never appears with
            // the row's buttons exposed.
            var swipe = view.FindViewById<SwipeLayout>(Resource.Id.channelSchedule);
            if (swipe.OpenStatus == SwipeLayout.Status.Open)
            {
                swipe.Close();
                CloseItem(position);
            }

            tvBalance.Text = item.availablebalancecurrency + " " + MFormatter.AccountFormat14digit(item.accountnumber);
            tvAccountName.Text = item.accountName;
            tvAmount.Text = MFormatter.CurrencyFormatLabel(item.availablebalancecurrency, item.availablebalance);
            if (item.availablebalance != null)
            {
                try
                {
                    // Every character other than digits, dots and minus signs is stripped before
                    // parsing, so "USD 1,250.00" is read as 1250.00. Any value under 10 turns red.
                    if (double.Parse(Regex.Replace(item.availablebalance, "[^0-9.-]", "")) < 10)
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
                    // Reached when nothing parseable remains: for example "N/A" strips to an empty
                    // string, double.Parse throws, and the amount shows red.
                    tvAmount.SetTextColor(Color.Red);
                }
            }
        }

        public override View GenerateView(int position, ViewGroup parent)
        {
            var item = Data[position];
            var v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.ChannelSchedulingListItem, null);
            // capEdit is the row's detail image (ImageView, as FillValues reads it).
            var btnDetail = v.FindViewById<ImageView>(Resource.Id.capEdit);
            var btnHistory = v.FindViewById<Button>(Resource.Id.btnDelete);
            var btnT = v.FindViewById<ImageView>(Resource.Id.capEdit);
            var tag = v.FindViewById<TextView>(Resource.Id.TextViewListeningAmount);

            btnDetail.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    // Each tag falls back to the value captured when the row was created while
                    // FillValues has not yet set it.
                    buttonListener.detailClick((btnT.Tag == null) ? item.transferid : btnT.Tag.ToString(), (tag.Tag == null) ? item.accountType : tag.Tag.ToString());
                }
            };

            btnHistory.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    // Sends the same identifiers as the detail tap to historyClick; the btnDelete
                    // view acts as the history button in this row.
                    buttonListener.historyClick((btnT.Tag == null) ? item.transferid : btnT.Tag.ToString(), (tag.Tag == null) ? item.accountType : tag.Tag.ToString());
                }
            };
            return v;
        }

        public override int GetSwipeLayoutResourceId(int p0)
        {
            // Tells the swipe library which child of the row is the SwipeLayout it manages.
            return Resource.Id.channelSchedule;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return Data[position];
        }
    }
}
