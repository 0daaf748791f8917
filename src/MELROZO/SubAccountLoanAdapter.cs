/*
 * Binds loan accounts to a swipeable list whose rows hold detail and history buttons. GenerateView
 * inflates a row and wires its button clicks once, while FillValues binds an item's data each time
 * the row is shown. The two are linked through the alert image's Tag: FillValues writes the item's
 * transfer id there, and the click handlers read it at click time. Clicks are reported through
 * buttonListener, which the owner sets.
 */
using System;
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Com.Daimajia.Swipe;
using Com.Daimajia.Swipe.Adapters;
using Java.Lang;
using System.Text.RegularExpressions;

namespace MELROZO
{
	[Activity (Label = "CustomAdapter")]
	public class SubAccountLoanAdapter : BaseSwipeAdapter
	{
		private readonly List<AccountLoanDto> items;
		AccountSavingsAdapter.ButtonClickListener listener;

		public SubAccountLoanAdapter (List<AccountLoanDto> items)
		{
			this.items = items; 
		}

		/// <summary>
		/// When no listener is set, button clicks are ignored.
		/// </summary>
		public AccountSavingsAdapter.ButtonClickListener buttonListener {
			get {
				return listener;
			}
			set {
				listener = value;
			}
		}

		public override long GetItemId (int position)
		{ 
			return position; 
		}
		public override int Count {
			get { return items.Count; }
		}
		public override void FillValues (int position, View view)
		{
			AccountLoanDto item = items [position]; 

			TextView accountName = view.FindViewById<TextView>(Resource.Id.itemAccountName);
			TextView accountNumber = view.FindViewById<TextView>(Resource.Id.itemAccountNumber);
			TextView balance = view.FindViewById<TextView>(Resource.Id.itemAvalBalance);
			var alert = view.FindViewById<ImageView>(Resource.Id.alertImageView);
			// Storing the transfer id on the view lets click handlers wired in GenerateView report
			// the item currently bound to a reused row.
			alert.Tag=item.transferid;
			SwipeLayout swipeLayout;

			swipeLayout =   view.FindViewById<SwipeLayout>( Resource.Id.swipe);
			// A reused row may still be swiped open from its previous item, so it is closed both
			// on screen and in the adapter's state.
			if (swipeLayout.OpenStatus == SwipeLayout.Status.Open) {
				swipeLayout.Close ();
				CloseItem (position);
			}


			accountName.Text = item.outstandingcurrency + StringSource.accountNo +" : "+ MFormatter.AccountFormat14digit(item.accountnumber);
			accountNumber.Text = item.accountName;

			balance.Text = MFormatter.CurrencyFormatLabel ( item.outstandingcurrency,item.outstandingbalance);

			// The balance is stripped to digits, dots and minus signs before parsing: "-1,250.00"
			// gives -1250.00 and shows red, "1,250.00" shows gray, and unparsable text such as one
			// with no digits shows red. A null balance leaves the colour unchanged.
			if (item.outstandingbalance != null) {
				try {
					if (double.Parse(Regex.Replace (item.outstandingbalance, @"[^0-9.-]", ""))<0) {
						balance.SetTextColor (Color.Red);
					} else {
						balance.SetTextColor (Color.Gray);
					}
				} catch  {
					balance.SetTextColor (Color.Red);
				}
			}
		}

		public override View GenerateView (int position, ViewGroup parent)
		{
			AccountLoanDto item = items [position]; 
			View view = LayoutInflater.From(parent.Context).
				Inflate(Resource.Layout.AccountDetailCreditOrLoanCardAdapter, null);
			Button viewDetail = view.FindViewById<Button> (Resource.Id.viewDetailButton);
			Button viewHistory = view.FindViewById<Button> (Resource.Id.viewHistoryButton);
			var alert = view.FindViewById<ImageView> (Resource.Id.alertImageView);

			// The handler reads the Tag when clicked and falls back to the item captured at
			// creation only if no Tag has been set; the second argument is always empty.
			viewDetail.Click += (object sender, EventArgs e) => {
				if (listener != null)
					listener.detailClick (alert.Tag==null?item.transferid:alert.Tag.ToString (),"");
			};

			viewHistory.Click += (object sender, EventArgs e) => {
				if (listener != null)
					listener.historyClick (alert.Tag==null?item.transferid:alert.Tag.ToString (),"");
			};

			return view;
		}

		public override int GetSwipeLayoutResourceId (int p0)
		{
			// Every row uses the same swipe layout id.
			return Resource.Id.swipe;
		}  

		public override Java.Lang.Object GetItem (int position)
		{
			return items [position]; 
		}
	}
}
