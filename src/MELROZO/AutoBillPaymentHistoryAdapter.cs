/*
 * Binds a list of auto bill payment history records to a list view, one row per record, reusing a
 * recycled row view when the list offers one. Each row shows the record's reference number,
 * payment date, amount, charges and status exactly as the record holds them, with no formatting.
 */
using Android.App;
using System.Collections.Generic;

using Android;
using Android.Views;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Runtime;
using Android.Widget;
using Java.Lang;
using Android.Text;
using Corp_RabbitMQ;

namespace MELROZO
{
	[Activity (Label = "AutoBillPaymentHistoryAdapter")]			
	public class AutoBillPaymentHistoryAdapter : Android.Widget.BaseAdapter<OBAutoPaymentCellHistoryData>
	{
		/// <summary>
		/// Holds the caller's list by reference, so Count and the indexer reflect that list as it
		/// stands at each call.
		/// </summary>
		List<OBAutoPaymentCellHistoryData> items;

		public AutoBillPaymentHistoryAdapter (Android.Content.Context context, List<OBAutoPaymentCellHistoryData> list) {
			items =  list;
		}
		
		public override OBAutoPaymentCellHistoryData this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override long GetItemId(int position)
		{
			// The row id is simply the position, so ids only stay meaningful while the list order
			// is unchanged.
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			// A null convertView means there is no recycled row. The row is then inflated without
			// being attached, and the list view adds it itself.
			if (convertView == null) {
				convertView = Android.Views.LayoutInflater.From (parent.Context).Inflate (Resource.Layout.AutoBillPaymentBTTRecyclerRow, null, false);
			}
			TextView txtBILLINGAC = convertView.FindViewById<TextView> (Resource.Id.BILLING_NO);
			TextView txtPAYDATE = convertView.FindViewById<TextView> (Resource.Id.PAY_DATE);
			TextView txtAMOUNT = convertView.FindViewById<TextView> (Resource.Id.AMOUNT);

			TextView txtCHARGES = convertView.FindViewById<TextView> (Resource.Id.EXTRA_CHARGE);
			TextView txtAMOUNTstatus = convertView.FindViewById<TextView> (Resource.Id.STATUS);
			OBAutoPaymentCellHistoryData o = this [position];

			txtBILLINGAC.Text =  o.referencesNumber;
			txtPAYDATE.Text = o.paymentDate;
			txtAMOUNT.Text = o.payAmount;

			txtCHARGES.Text = o.totalCharges;
			txtAMOUNTstatus.Text = o.payStatus;

			return convertView;
		}
	}
}
