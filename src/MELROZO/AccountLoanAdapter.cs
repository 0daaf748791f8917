/*
 * Shows loan accounts as swipeable rows through the swipe library's BaseSwipeAdapter, which builds
 * a row in GenerateView and binds it in FillValues, also on reuse. FillValues sets the name, the
 * display number and the outstanding amount, colors the amount red when it is negative or
 * unreadable, and stores the item's transferid in the image view's tag. The Detail and History
 * buttons are wired once per created view. They read that tag and pass it to the optional
 * buttonListener, with an empty string as the second argument.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Com.Daimajia.Swipe;

namespace MELROZO
{
    [Activity(Label = "CustomAdapter")]
    public class AccountLoanAdapter : Com.Daimajia.Swipe.Adapters.BaseSwipeAdapter
    {

        /// <summary>
        /// The caller's list is kept by reference, and Count and GetItem read it on each call.
        /// </summary>
        private readonly List<AccountLoanDto> mItems;

        /// <summary>
        /// Listener type shared with the savings adapter; detailClick and historyClick are called
        /// only while it is set.
        /// </summary>
        public AccountSavingsAdapter.ButtonClickListener buttonListener { get; set; }

        public AccountLoanAdapter(List<AccountLoanDto> items)
        {
            mItems = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override int Count
        {
            get { return mItems.Count; }
        }

        /// <summary>
        /// Called on every bind, so each text, color and the tag are replaced with values for the
        /// item now at this position.
        /// </summary>
        public override void FillValues(int position, View view)
        {
            var item = ((AccountLoanDto)GetItem(position));
            TextView option1 = view.FindViewById<TextView>(Resource.Id.txtOption1);
            TextView cugType = view.FindViewById<TextView>(Resource.Id.lblCugType);
            TextView totalDeposit = view.FindViewById<TextView>(Resource.Id.txtTotalDeposit);

            // The buttons report the transferid rather than the account number; keeping it in the
            // tag lets handlers built for an earlier position send the current row's id.
            view.FindViewById<ImageView>(Resource.Id.btnImage).Tag = item.transferid;

            SwipeLayout swipeLayout = view.FindViewById<SwipeLayout>(Resource.Id.swipe);
            // Closes a row left open by its previous item, updating both the layout and the
            // adapter's open-item record.
            if (swipeLayout.OpenStatus == SwipeLayout.Status.Open)
            {
                swipeLayout.Close();
                this.CloseItem(position);
            }

            cugType.Text = item.accountName;
            option1.Text = item.accountnumberdisplay;
            totalDeposit.Text = Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(item.outstandingcurrency, item.outstandingbalance);
            // A null balance leaves the color untouched; a string that still fails to parse after
            // stripping, such as "--5", falls into the catch.
            if (item.outstandingbalance != null)
            {
                try
                {
                    // Only digits, '.' and '-' are kept before parsing; for example "USD 5,000.00"
                    // becomes "5000.00", which is gray, and "-50.00" is red.
                    if (Double.Parse(System.Text.RegularExpressions.Regex.Replace(item.outstandingbalance, @"[^0-9\.\-]+", "")) < 0)
                        totalDeposit.SetTextColor(Android.Graphics.Color.Red);
                    else
                        totalDeposit.SetTextColor(Android.Graphics.Color.Gray);
                }
                catch
                {
                    // Unparseable text, for example "1.2.3", is colored the same as a negative
                    // balance.
                    totalDeposit.SetTextColor(Android.Graphics.Color.Red);
                }
            }
        }
        public override View GenerateView(int position, ViewGroup parent)
        {
            AccountLoanDto item = ((AccountLoanDto)GetItem(position));
            // The loan_item_detail layout must contain buttonDetail, buttonHistory, btnImage and
            // the swipe view that the lookups below and GetSwipeLayoutResourceId refer to.
            View v = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.loan_item_detail, null);
            Button buttonDetail = v.FindViewById<Button>(Resource.Id.buttonDetail);
            Button buttonHistory = v.FindViewById<Button>(Resource.Id.buttonHistory);
            var btnImage = v.FindViewById<ImageView>(Resource.Id.btnImage);

            // The handler reads the tag at click time and uses the captured transferid only while
            // the tag is null.
            buttonDetail.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    buttonListener.detailClick(btnImage.Tag == null ? item.transferid : btnImage.Tag.ToString(), "");
                }

            };
            // History mirrors Detail, sending the tagged transferid with an empty second argument.
            buttonHistory.Click += (o, e) =>
            {
                if (buttonListener != null)
                {
                    buttonListener.historyClick(btnImage.Tag == null ? item.transferid : btnImage.Tag.ToString(), "");
                }

            };
            return v;
        }

        /// <summary>
        /// Points the base adapter at the SwipeLayout inside each row.
        /// </summary>
        public override int GetSwipeLayoutResourceId(int p0)
        {
            return Resource.Id.swipe;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return mItems[position];
        }
    }

    /// <summary>
    /// Row data for this adapter; outstandingcurrency and outstandingbalance form the amount label,
    /// and transferid identifies the loan to the listener.
    /// </summary>
    public class AccountLoanDto : Java.Lang.Object
    {
        public string accountnumber { get; set; }
        public string outstandingcurrency { get; set; }
        public string outstandingbalance { get; set; }
        public string localequivalentbalance { get; set; }
        public string transferid { get; set; }
        public string accountName { get; set; }
        public string accountnumberdisplay { get; set; }
    }

}
