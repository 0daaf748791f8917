/*
 * Binds a list of AccountFixedDto records to swipeable rows through the swipe library's
 * BaseSwipeAdapter, which builds a row in GenerateView and binds it in FillValues, also when a row
 * is reused. FillValues writes the row's text, the amount color and two view tags. The Detail
 * handler is attached once in GenerateView and reads those tags at click time, so a click reports
 * the account now on the row rather than the one the row was created for. Clicks go to the
 * optional buttonListener.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Com.Daimajia.Swipe;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class AccountFixedAdapter : Com.Daimajia.Swipe.Adapters.BaseSwipeAdapter
    {

        /// <summary>
        /// The caller's list is kept by reference, and Count and GetItem read it directly, so
        /// changes to it appear on the next redraw.
        /// </summary>
        private readonly List<AccountFixedDto> mItems;

        /// <summary>
        /// Optional receiver for Detail clicks, checked at click time; while it is null, clicks do
        /// nothing.
        /// </summary>
        public AccountSavingsAdapter.ButtonClickListener buttonListener { get; set; }

        public AccountFixedAdapter(List<AccountFixedDto> items)
        {
            mItems = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public AccountFixedDto this[int position]
        {
            get { return mItems[position]; }
        }

        public override int Count
        {
            get { return mItems.Count; }
        }

        /// <summary>
        /// Runs on every bind, including reuse for another position, so each text, color and tag
        /// set here replaces what the earlier item left.
        /// </summary>
        public override void FillValues(int position, View view)
        {
            var item = ((AccountFixedDto)GetItem(position));
            TextView cugType = view.FindViewById<TextView>(Resource.Id.txtCugType);
            TextView lblName = view.FindViewById<TextView>(Resource.Id.lblName);
            TextView lblAmount = view.FindViewById<TextView>(Resource.Id.lblAmount);

            // The tags carry the current item's account number and type description to the click
            // handler, whose captured item belongs to the position the view was first built for.
            view.FindViewById<ImageView>(Resource.Id.btnImage).Tag = item.accountnumber;
            view.FindViewById<TextView>(Resource.Id.txtShowSwipeLayout).Tag = item.accountTypeDescription;

            SwipeLayout swipeLayout = view.FindViewById<SwipeLayout>(Resource.Id.swipe);
            // A reused row may still be swiped open from its earlier item; closing both the layout
            // and the adapter's record of that item keeps them in step.
            if (swipeLayout.OpenStatus == SwipeLayout.Status.Open)
            {
                swipeLayout.Close();
                this.CloseItem(position);
            }

            cugType.Text = item.groupcurrency + " - " + item.accountnumberdisplay;
            lblName.Text = item.accountName;
            lblAmount.Text = Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(item.groupcurrency, item.groupbalance);
            // A null balance skips coloring, so the label keeps its current color.
            if (item.groupbalance != null)
            {
                try
                {
                    // Every character except digits, '.' and '-' is removed before parsing; for
                    // example "1,234.50 USD" becomes "1234.50", which is gray, and "-50.00" is red.
                    if (Double.Parse(System.Text.RegularExpressions.Regex.Replace(item.groupbalance, @"[^0-9\.\-]+", "")) < 0)
                        lblAmount.SetTextColor(Android.Graphics.Color.Red);
                    else
                        lblAmount.SetTextColor(Android.Graphics.Color.Gray);
                }catch
                {
                    // Text that fails to parse after stripping, such as "N/A", which becomes an
                    // empty string, is shown in red like a negative balance.
                    lblAmount.SetTextColor(Android.Graphics.Color.Red);
                }
            }
        }
        public override View GenerateView(int position, ViewGroup parent)
        {
            AccountFixedDto item = ((AccountFixedDto)GetItem(position));
            View v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.account_item_detail, null);
            Button buttonDetail = v.FindViewById<Button>(Resource.Id.buttonDetail);
            var btnImage = v.FindViewById<ImageView>(Resource.Id.btnImage);
            var txtShowSwipeLayout = v.FindViewById<TextView>(Resource.Id.txtShowSwipeLayout);

            // Attached once per created view; the tags are read on each click, and the captured
            // item is used only while a tag is still null.
            buttonDetail.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    buttonListener.detailClick(
                        btnImage.Tag == null ? item.accountnumber : btnImage.Tag.ToString(),
                        txtShowSwipeLayout.Tag == null ? item.accountTypeDescription : txtShowSwipeLayout.Tag.ToString()
                    );
                }

            };

            return v;
        }

        /// <summary>
        /// Tells the base adapter which child of the row layout is the SwipeLayout.
        /// </summary>
        public override int GetSwipeLayoutResourceId(int p0)
        {
            return Resource.Id.swipe;
        }

        /// <summary>
        /// Returns the DTO as a Java.Lang.Object, which is why AccountFixedDto derives from it;
        /// FillValues and GenerateView cast it back.
        /// </summary>
        public override Java.Lang.Object GetItem(int position)
        {
            return mItems[position];
        }
    }
}
