/*
 * Binds a list of cheque charge records to list rows. The adapter holds the caller's list and
 * activity, and reports the list's size and uses each position as the row id. GetView fills one
 * row per record with the charge text and a currency-plus-fee line.
 */
using System.Collections.Generic;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
	public class ChequeChargesDto
	{


		public string charges { get; set; }
		public string currency { get; set; }
		public string internetbankingfee { get; set; }
	}

	[Activity(Label = "CustomAdopter")]
	public class ChequeChargesAdapter : BaseAdapter<ChequeChargesDto>
	{
		List<ChequeChargesDto> items;
		Activity context;
		/// <summary>
		/// The activity supplies the LayoutInflater used in GetView, and the list is kept by
		/// reference rather than copied.
		/// </summary>
		public ChequeChargesAdapter(Activity context, List<ChequeChargesDto> items) : base()
		{
			this.context = context;
			this.items = items;
		}
		public override long GetItemId(int position)
		{
			return position;
		}
		public override ChequeChargesDto this[int position]
		{
			get { return items[position]; }
		}
		public override int Count
		{
			get { return items.Count; }
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];

			View view = convertView;
			if (view == null) // no view to re-use, create new
				view = context.LayoutInflater.Inflate(Resource.Layout.ChequeCharges_Layout, null);
			view.FindViewById<TextView>(Resource.Id.stopchqcharges).Text = item.charges;
			// Currency and fee are joined by a single space because the empty string adds nothing,
			// so "USD" and "50" give "USD 50".
			view.FindViewById<TextView>(Resource.Id.stopchqcurrectoperativeacc).Text = item.currency + " " + "" + item.internetbankingfee;

			return view;
		}
	}
}
