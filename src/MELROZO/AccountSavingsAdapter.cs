/*
 * Binds a list of savings account records to swipeable list rows. GenerateView inflates a row and
 * wires its Detail and History buttons. FillValues runs on every bind and writes the item's text,
 * balance colour and the view tags that those buttons read. Button presses go to an optional
 * ButtonClickListener, which raises onDetailClick or onHistoryClick with an AccountButtonClickArgs
 * holding the transfer id and account type.
 */
using Android.App;
using System.Collections.Generic;
using Com.Daimajia.Swipe.Adapters;
using Android.Views;
using Android.OS;
using Android.Widget;
using System.Text.RegularExpressions;
using Android.Content;
using Corp_RabbitMQ;
using Android.Content.Res;
using Inflater = Android.Views.LayoutInflater;
using System;

namespace MELROZO {
    /// <summary>
    /// Extends Java.Lang.Object so an item can be returned through GetItem. Every field is stored
    /// as text, including both balances.
    /// </summary>
    public class AccountSavingDto : Java.Lang.Object {
        public string accountnumber { get; set; }
        public string accountCurrency { get; set; }
        public string accountType { get; set; }
        public string accountName { get; set; }
        public string availablebalancecurrency { get; set; }
        public string localequivalentcurrency { get; set; }
        public string availablebalance { get; set; }
        public string localequivalentbalance { get; set; }
        public string transferid { get; set; }
        public string accountnumberdisplay { get; set; }
    }

    [Android.App.Activity(Label="CustomAdapter")]
    public class AccountSavingsAdapter : BaseSwipeAdapter {

        /// <summary>
        /// Indexed directly by GetItem and counted by Count, so every position the list view asks
        /// for must fall within it.
        /// </summary>
        List<AccountSavingDto> parentAccountList;
        public ButtonClickListener buttonListener { get; set; }

        public AccountSavingsAdapter(List<AccountSavingDto> items) {
            this.parentAccountList = items;
        }

        public AccountSavingsAdapter() {}

        public interface IButtonClickListener {
            event EventHandler onDetailClick; 
            void detailClick(string name, string accountType);

            event EventHandler onHistoryClick; 
            void historyClick(string name, string accountType);
        }
        public void setButtonClickListener(ButtonClickListener listener) {
            this.buttonListener = listener;
        }
        /// <summary>
        /// Uses the position itself as the id, so an id names a row slot, not an account.
        /// </summary>
        public override long GetItemId(int position) {
            return position;
        }

        public override int Count
        {
            get { return this.parentAccountList.Count; }
        }

        //Fills the data into view
        public override void FillValues(int position, View view) {
                
            AccountSavingDto item = (AccountSavingDto)GetItem(position);
            
            var frontHeaderText = view.FindViewById<TextView>(Resource.Id.savingsAccountRow1Text);
            var frontSubText = view.FindViewById<TextView>(Resource.Id.savingsAccountRow2Text);
            var frontText3 = view.FindViewById<TextView>(Resource.Id.savingsAccountRow3Text);

            var imgTag = view.FindViewById<ImageView>(Resource.Id.txtTag);
            // The buttons wired in GenerateView read these tags on click, so a reused row reports
            // the account it currently shows rather than the one it was created for.
            imgTag.Tag = item.transferid;
            frontHeaderText.Tag = item.accountType;
            
            var swipeLayout = view.FindViewById<Com.Daimajia.Swipe.SwipeLayout>(Resource.Id.swipelayout_demo_adapter);
            
            // A reused row can still be swiped open from its previous item, so it is closed here
            // and the adapter is told that this position is closed.
            if (swipeLayout.OpenStatus == Com.Daimajia.Swipe.SwipeLayout.Status.Open) {
                swipeLayout.Close();
                CloseItem(position);
            }

            // For example, currency "USD" and display number "1234" give "USD......1234".
            frontHeaderText.Text = String.Format("{0}......{1}",item.accountCurrency,item.accountnumberdisplay);
            frontSubText.Text = item.accountName;
            frontText3.Text = MFormatter.CurrencyFormatLabel(item.availablebalancecurrency, item.availablebalance);

            // A null balance skips colouring, so the row keeps whatever colour it already had.
            if (item.availablebalance != null) {
                try {
                    // Every character other than digits and dots is stripped before parsing, so
                    // "$1,234.50" becomes "1234.50". Text that still fails to parse, such as an
                    // empty result or two dots, lands in the catch and is coloured red.
                    if (double.Parse(Regex.Replace(item.availablebalance, "[^.0-9]", "")) < 0)
                        frontText3.SetTextColor(Android.Graphics.Color.Red);
                    else
                        frontText3.SetTextColor(Android.Graphics.Color.Gray);
                } catch {
                    frontText3.SetTextColor(Android.Graphics.Color.Red);
                }
            }
        }

        public override View GenerateView(int position, ViewGroup parent) {
            AccountSavingDto item = (AccountSavingDto)GetItem(position);
            var view = Inflater.From(parent.Context).Inflate(Resource.Layout.savings_accounts_list_item, null);

            // GetSwipeLayoutResourceId returns the same id for every position, so each row finds
            // the same swipe layout.
            var swipeLayout = view.FindViewById<Com.Daimajia.Swipe.SwipeLayout>(GetSwipeLayoutResourceId(position));

            var btnDetail = view.FindViewById<Button>(Resource.Id.btnDetail);
            var btnHistory = view.FindViewById<Button>(Resource.Id.btnHistory);

            var imgTag = view.FindViewById<ImageView>(Resource.Id.txtTag);
            var frontHeaderText = view.FindViewById<TextView>(Resource.Id.savingsAccountRow1Text);
            
            // The tag values are preferred over the captured item, which is used only when
            // FillValues has not yet set a tag. Nothing happens if no listener is set.
            btnDetail.Click += (object sender, EventArgs e) => {
                if (buttonListener != null)
                     buttonListener.detailClick(imgTag.Tag != null ? imgTag.Tag.ToString() : item.transferid, frontHeaderText.Tag != null ? frontHeaderText.Tag.ToString() : item.accountType);
            };

            btnHistory.Click += (object sender, EventArgs e) => {
                if (buttonListener != null)
                     buttonListener.historyClick(imgTag.Tag != null ? imgTag.Tag.ToString() : item.transferid, frontHeaderText.Tag != null ? frontHeaderText.Tag.ToString() : item.accountType);
            };

            return view;
        }

        public override int GetSwipeLayoutResourceId(int p0) {
            return Resource.Id.swipelayout_demo_adapter;
        }

        /// <summary>
        /// Indexes the list directly, so a position out of range throws.
        /// </summary>
        public override Java.Lang.Object GetItem(int position) {
            return this.parentAccountList[position];
        }

        public class AccountButtonClickArgs : EventArgs {
            public AccountButtonClickArgs(string name, string accountType = null) {
                this.name = name;
                this.accountType = accountType;
            }

            public string accountType { get; private set; }
            public string name  { get; private set; }
        }

        /// <summary>
        /// Turns the adapter's direct calls into events, so several handlers can subscribe to each
        /// button.
        /// </summary>
        public class ButtonClickListener : IButtonClickListener  {

            public ButtonClickListener() { }
            public event EventHandler onDetailClick = null;
            public void detailClick(string name, string accountType) {
                // With no subscriber the call does nothing, and no argument object is built.
                if (this.onDetailClick != null) {
                    var e = new AccountButtonClickArgs(name, accountType);
                    this.onDetailClick(this, e);
                }
            }

            public event EventHandler onHistoryClick = null;
            public void historyClick(string name, string accountType) {

                // Mirrors detailClick, passing the same two values to onHistoryClick subscribers.
                if (this.onHistoryClick != null) {
                    var e = new AccountButtonClickArgs(name, accountType);
                    this.onHistoryClick(this, e);
                }
            }
        }
    }
}
