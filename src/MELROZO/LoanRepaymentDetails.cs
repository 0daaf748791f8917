/*
 * Fragment that shows the details of a loan repayment task. newInstance stores the response as a
 * string under "msg", and OnCreateView deserializes it. datareport then copies selected entries of
 * the response's Loan_Repayment dictionary into string fields, which OnViewCreated writes into six
 * text views. Because OnCreateView runs before OnViewCreated, the fields are filled by the time
 * they are displayed.
 */
using System.Collections.Generic;
using System.Text;
using Java.Lang;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	public class LoanRepaymentDetails : Android.Support.V4.App.Fragment
	{
		View view;
		/// <summary>
		/// All fields start empty, so a key absent from the response leaves its text view blank
		/// rather than null.
		/// </summary>
		string  msgaccNumber = "",
			msgdueinstallment = "",
			msgoperativeaccNumber = "",
			msgpreclosureval = "",
			msgprincipaloutstanding = "",
			msgisbdispname = "";
		public LoanRepaymentDetails() { }
		public static LoanRepaymentDetails newInstance(OBGroupTaskCell_Resp data)
		{
			var fragment = new LoanRepaymentDetails();
			var args = new Bundle();
			args.PutString("msg", data.ToString());
			fragment.Arguments = args;

			return fragment;
		}
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}
		/// <summary>
		/// Evento cuando se crea la vista del fragment
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = base.OnCreateView(inflater, container, savedInstanceState);
			this.view = inflater.Inflate(Resource.Layout.LoanRepaymentDetailsLayout, container, false);
			if (Arguments != null)
			{
				string objReport = this.Arguments.GetString("msg");
				datareport(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(objReport));
			}
			return this.view;
		}
		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			// Appending "" turns a null field into an empty string before it is assigned.
			view.FindViewById<TextView>(Resource.Id.achisbdispname).Text = msgisbdispname + "";
			view.FindViewById<TextView>(Resource.Id.achaccNumber).Text = msgaccNumber + "";
			view.FindViewById<TextView>(Resource.Id.achpreclosureval).Text = msgpreclosureval + "";
			view.FindViewById<TextView>(Resource.Id.achprincipaloutstanding).Text = msgprincipaloutstanding + "";
			view.FindViewById<TextView>(Resource.Id.achdueinstallment).Text = msgdueinstallment + "";
			view.FindViewById<TextView>(Resource.Id.achoperativeaccNumber).Text = msgoperativeaccNumber + "";
		}
		private void datareport(OBGroupTaskCell_Resp objReport)
		{
			if (objReport != null)
			{
				// The dictionary keys mix display labels with lower-case names. Each entry is
				// copied only if present, so a missing key never throws on lookup.
				Dictionary<string, string> dataReport = objReport.obTaskDetail.Loan_Repayment;



				if (dataReport.ContainsKey("To Acc No"))
				{
					msgaccNumber = dataReport["To Acc No"];
				}
				if (dataReport.ContainsKey("Amount"))
				{
					// The "Amount" entry fills the due installment field and "Total Amount" fills
					// the preclosure value, so the on-screen labels follow these pairings rather
					// than the key names.
					msgdueinstallment = dataReport["Amount"];
				}
				if (dataReport.ContainsKey("Total Amount"))
				{
					msgpreclosureval = dataReport["Total Amount"];
				}
				if (dataReport.ContainsKey("principaloutstanding"))
				{
					msgprincipaloutstanding = dataReport["principaloutstanding"];
				}
				if (dataReport.ContainsKey("From Acc No"))
				{
					msgoperativeaccNumber = dataReport["From Acc No"];
				}
				if (dataReport.ContainsKey("loaname"))
				{
					msgisbdispname = dataReport["loaname"];
				}

			}
		}
	}
}
