/*
 * Holds one loan repayment transaction as a set of strings and shows a list of them as rows of
 * row_layout. The adapter keeps the caller's list and answers Count and the indexer from it.
 * GetView fills one row per call. Rows get alternating backgrounds, and the formatted amount goes
 * into a credit column or a debit column depending on the debitOrCredit flag. The balance column
 * is passed to DisplayUtil for sign handling.
 */
using System.Collections.Generic;

namespace MELROZO
{
	using Android.App;
	using Android.Content;
    using Android.Graphics;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Widget;
    using System.Collections.Generic;
    using Corp_RabbitMQ;

	/// <summary>
	/// Every field is a raw string, so amounts and dates are shown as received, and formatting is
	/// left to the helpers in GetView.
	/// </summary>
	public class LoanRepaymentHistoryDto
	{
		public LoanRepaymentHistoryDto() { }
		public string accountType { get; set; }
        public string postingDate { get; set; }
        public string postingTime { get; set; }
        public string debitOrCredit { get; set; }
        public string transactionAmount { get; set; }
		public string transactionCurrency { get; set; }
        public string transactionDescription { get; set; }
        public string balance { get; set; }
        public string balanceCurrency { get; set; }
        public string accountBranch { get; set; }
        public string chequeNumber { get; set; }
    }


    [Activity(Label = "CustomAdopter")]
    public class
        LoanRepaymentHistoryAdapter:
        BaseAdapter<LoanRepaymentHistoryDto>

        {
            /// <summary>
            /// The list is stored by reference, not copied, so Count and the rows follow whatever
            /// the caller's list holds.
            /// </summary>
            List<LoanRepaymentHistoryDto> data;
            Activity ctx_1;

			public
                LoanRepaymentHistoryAdapter(
                    Activity context,
                    System.Collections.Generic.List<LoanRepaymentHistoryDto> items) : base()
            {
                ctx_1 = context;
                data = items;
			}

			public override long GetItemId(int position)
            {
                // The row id is its position, so ids are not stable when the list changes.
                return position;
            }

            public override LoanRepaymentHistoryDto this[int position]

            {

                get
			    {
                    return data[position];
                }
            }

            public override int Count
            {
                get
                {
                    return data.Count;
                }
            }

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                LoanRepaymentHistoryDto item = data[position];

                View view = convertView;
                // A recycled row keeps its old contents, so every field below has to be set on
                // every call, including the ones left blank.
                if (view == null)
                    view = ctx_1.LayoutInflater.Inflate(Resource.Layout.row_layout, null);

                // Even positions get a light grey background and odd ones are transparent. For
                // example, 0 is grey and 1 is clear, so both branches are needed to overwrite a
                // recycled row's old color.
                if (position % 2 == 0)
				{
					(view.FindViewById<LinearLayout>(Resource.Id.baseLayout)).SetBackgroundColor(Color.ParseColor("#f5f5f5"));
                }
				else {
					(view.FindViewById<LinearLayout>(Resource.Id.baseLayout)).SetBackgroundColor(Color.Transparent);
				}
				view.FindViewById<TextView>(Resource.Id.txt_info_1).Text = item.postingDate;
                TextView txtInfo2 = view.FindViewById<TextView>(Resource.Id.txt_info_2);
                txtInfo2.Text = item.transactionDescription;
                // This caps the description at half the list width, so 720 px gives 360 px.
                txtInfo2.SetMaxWidth(parent.Width / 2);
                view.FindViewById<TextView>(Resource.Id.txt_info_4).Text = item.balance;
				DisplayUtil.NegativeAmountHandler(view,Resource.Id.txt_info_4,item.balanceCurrency,item.balance);
				string amount = MFormatter.CurrencyFormatLabel(item.transactionCurrency,item.transactionAmount);

                // Only the exact string "Cr" puts the amount in the blue credit column. Any other
                // value, including null or "cr", goes to the red debit column, and each branch
                // clears the other column so a recycled row keeps no stale amount.
                if (item.debitOrCredit == "Cr")
                {
                    view.FindViewById<TextView>(Resource.Id.txt_info_3).Text =amount;
                    view.FindViewById<TextView>(Resource.Id.txt_info_3).SetTextColor(Android.Graphics.Color.Blue);
                    view.FindViewById<TextView>(Resource.Id.txt_info_5).Text = string.Empty;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.txt_info_5).Text = amount;
                    view.FindViewById<TextView>(Resource.Id.txt_info_5).SetTextColor(Android.Graphics.Color.Red);
                    view.FindViewById<TextView>(Resource.Id.txt_info_3).Text = string.Empty;
                }
				return view;
            }
        }
}
