/*
 * Binds a list of credit card accounts to an Android list view, one row per item. Count, the
 * indexer and GetView read the list held by the adapter, and GetView reuses a recycled row view
 * when one is passed in.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Com.Daimajia.Swipe.Adapters;
using Java.Lang;

namespace MELROZO
{
	/// <summary>
	/// Lists credit card accounts. Each row is inflated from the shared credit-or-loan layout and
	/// shows the card's number, name and balance as the subsidiary screens formatted them.
	/// </summary>
	public class SubAccountCreditCardAdapter : BaseAdapter<AccountCreditCardDto> { 
		private readonly List<AccountCreditCardDto> items;
		private readonly Activity context;

		/// <summary>
		/// The list is kept by reference, so Count and the indexer reflect later changes the caller
		/// makes to it.
		/// </summary>
		public SubAccountCreditCardAdapter(Activity context,List<AccountCreditCardDto> items) 
		{ 
			this.context = context;
			this.items = items; 
		}

		public override long GetItemId(int position) 
		{ 
			// The row id is the position itself, so ids are not stable if the list is reordered.
			return position; 
		}


		public override AccountCreditCardDto this[int position] 
		{ 
			get { 
				return items[position]; 
			} 
		} 

		public override int Count 
		{ 
			get { 
				return items.Count; 
			} 
		}




		public override Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent) 
		{ 
			AccountCreditCardDto dto = items[position]; 
			View view = convertView; 

			// A row layout is inflated only when there is no recycled view; a reused view just has
			// its three texts overwritten.
			if (view == null)
				view = context.LayoutInflater.Inflate(Resource.Layout.AccountDetailCreditOrLoanCardAdapter, null);

			view.FindViewById<TextView>(Resource.Id.itemAccountName).Text = dto.cardNumber;
			view.FindViewById<TextView>(Resource.Id.itemAccountNumber).Text = dto.accountName;
			view.FindViewById<TextView>(Resource.Id.itemAvalBalance).Text = dto.availablebalance;

			return view;
		} 
	}
}
