/*
 * Displays the details of a time-deposit task as read-only labels. newInstance serialises the task
 * into the "task_data" argument string. OnCreateView inflates TimeDepositDetailFragmentLayout,
 * parses that string with Json.NET and copies entries of the task's Time_Deposit_Details
 * dictionary into private string fields. Android calls OnViewCreated after OnCreateView, and it
 * pushes those fields into fifteen text views, so the fields carry the data between the two
 * callbacks and must be filled first.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	public class TimeDepositDetails : Fragment
	{
		private View view;
		/// <summary>
		/// Each field stays null unless DeSerializeData finds its key. Values are kept as the
		/// strings received, so amounts and tenure are shown without parsing or formatting.
		/// </summary>
		private string NewNickname;
		private string TdrAccountId;
		private string TdrAccCurrency;
		private string TdrTenureMonths;
		private string OSCurrencyCode;
		private string OSAmount;
		private string CreditCurrencyCode;
		private string CreditCurrencyAmount;
		private string TdrPrincipleAmount;
		private string TdrPrincipleCurrency;
		private string MaturityInstruction;
		private string CheckMaturityAccount;
		private string MaturityAccCurrency;
		private string CheckTemplatesValue;
		private string CheckTemplateName;

		public TimeDepositDetails()
		{

		}

		/// <summary>
		/// The argument string has to be JSON that OnCreateView can deserialize back into
		/// OBGroupTaskCell_Resp, so this relies on the ToString output of that type.
		/// </summary>
		public static TimeDepositDetails newInstance(OBGroupTaskCell_Resp data)
		{
			TimeDepositDetails fragment = new TimeDepositDetails();
			Bundle args = new Bundle();
			args.PutString("task_data", data.ToString());
			fragment.Arguments = args;
			return fragment;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View rootView = base.OnCreateView(inflater, container, savedInstanceState);

			//Inflate the layout for this fragment
			view = inflater.Inflate(Resource.Layout.TimeDepositDetailFragmentLayout, container, false);

			// When the fragment has no arguments, no field is filled and each label is set to
			// null.
			if (Arguments != null)
			{
				string taskDataToDeserialize = Arguments.GetString("task_data");
				DeSerializeData(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(taskDataToDeserialize));
			}
			return view;
		}

		public override void OnViewCreated(View view, Bundle savedInstanceState)
		{
			base.OnViewCreated(view, savedInstanceState);

			view.FindViewById<TextView>(Resource.Id.tdaccounttoname).Text = NewNickname;
			view.FindViewById<TextView>(Resource.Id.tdaccounttonumber).Text = TdrAccountId;
			view.FindViewById<TextView>(Resource.Id.tdcurrencycode).Text = TdrAccCurrency;
			// The tdmonths label shows the TdrTenureMonths value unchanged, with no
			// conversion.
			view.FindViewById<TextView>(Resource.Id.tdmonths).Text = TdrTenureMonths;
			view.FindViewById<TextView>(Resource.Id.tdcurrencycode0).Text = OSCurrencyCode;
			view.FindViewById<TextView>(Resource.Id.toamount0).Text = OSAmount;
			view.FindViewById<TextView>(Resource.Id.tdcurrencycode2).Text = CreditCurrencyCode;
			view.FindViewById<TextView>(Resource.Id.toamount1).Text = CreditCurrencyAmount;
			view.FindViewById<TextView>(Resource.Id.toamount2).Text = TdrPrincipleAmount;
			view.FindViewById<TextView>(Resource.Id.tdcurrencycode3).Text = TdrPrincipleCurrency;
			view.FindViewById<TextView>(Resource.Id.maturity_instruction).Text = MaturityInstruction;
			view.FindViewById<TextView>(Resource.Id.maturityAccNumber).Text = CheckMaturityAccount;
			view.FindViewById<TextView>(Resource.Id.maturity_acc_currency).Text = MaturityAccCurrency;
			view.FindViewById<TextView>(Resource.Id.templateId).Text = CheckTemplatesValue;
			view.FindViewById<TextView>(Resource.Id.templateName).Text = CheckTemplateName;
		}


		/// <summary>
		/// A null task leaves every field unset, and obTaskDetail and Time_Deposit_Details are
		/// expected to be non-null whenever the task is. Each key is checked before it is indexed,
		/// so a missing entry is skipped instead of raising KeyNotFoundException.
		/// </summary>
		private void DeSerializeData(OBGroupTaskCell_Resp data)
		{
			if (data != null)
			{
				var tdDetails = data.obTaskDetail.Time_Deposit_Details;

				if (tdDetails.ContainsKey("NewNickname"))
				{
					NewNickname = tdDetails["NewNickname"];
				}

				if (tdDetails.ContainsKey("TdrAccountId"))
				{
					TdrAccountId = tdDetails["TdrAccountId"];
				}

				// Several keys are captions rather than field names, such as "Tenure(Month)",
				// "Time Deposit Amount", "Total Withdraw Amount" and the two "Principal Amount"
				// keys. They must match the spelling, spaces and parentheses that the sender uses.
				if (tdDetails.ContainsKey("Tenure(Month)"))
				{
					TdrTenureMonths = tdDetails["Tenure(Month)"];
				}

				if (tdDetails.ContainsKey("OSCurrencyCode"))
				{
					OSCurrencyCode = tdDetails["OSCurrencyCode"];
				}

				if (tdDetails.ContainsKey("Time Deposit Amount"))
				{
					OSAmount = tdDetails["Time Deposit Amount"];
				}

				if (tdDetails.ContainsKey("CreditCurrencyCode"))
				{
					CreditCurrencyCode = tdDetails["CreditCurrencyCode"];
				}

				if (tdDetails.ContainsKey("Total Withdraw Amount"))
				{
					CreditCurrencyAmount = tdDetails["Total Withdraw Amount"];
				}

				if (tdDetails.ContainsKey("Principal Amount"))
				{
					TdrPrincipleAmount = tdDetails["Principal Amount"];
				}

				if (tdDetails.ContainsKey("Principal Amount Currency"))
				{
					TdrPrincipleCurrency = tdDetails["Principal Amount Currency"];
				}

				if (tdDetails.ContainsKey("Instruction Upon Maturity"))
				{
					MaturityInstruction = tdDetails["Instruction Upon Maturity"];
				}

				if (tdDetails.ContainsKey("CheckMaturityAccount"))
				{
					CheckMaturityAccount = tdDetails["CheckMaturityAccount"];
				}

				// The maturity account currency is read from the "TdrMatusDebitededCcy" key
				// exactly as spelled here.
				if (tdDetails.ContainsKey("TdrMatusDebitededCcy"))
				{
					MaturityAccCurrency = tdDetails["TdrMatusDebitededCcy"];
				}

				if (tdDetails.ContainsKey("CheckTemplatesValue"))
				{
					CheckTemplatesValue = tdDetails["CheckTemplatesValue"];
				}

				if (tdDetails.ContainsKey("CheckTemplateName"))
				{
					CheckTemplateName = tdDetails["CheckTemplateName"];
				}
			}
		}
	}
}
