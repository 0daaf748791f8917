/*
 * Shows the fields of one cheque-related approval task as read-only text. A caller builds the
 * fragment through newInstance, which stores the task as a string under the "task_data" argument.
 * OnCreateView inflates the RequestChequeReissue layout, parses that string back with Json.NET and
 * copies selected entries of the task's Transfer_Details dictionary into private string fields.
 * Android runs OnViewCreated after OnCreateView returns, and it then writes those fields into the
 * layout's text views, so the fields are what carries data between the two callbacks.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	public class ManagerChequeTransferDetails : Fragment
	{
		/// <summary>
		/// The string fields below are set only by DeSerializeData, and a field whose key is absent
		/// from the task keeps its default null.
		/// </summary>
		private View view;
		private string TransferComments;
		private string DigiBankAccountCode;
		private string DigiBankAccountName;
		private string DigiAccountDebitCurrency;
		private string ReferenceNumber;
		private string CreditAccountNumber;
		private string CreditAccountName;
		private string DebitAccNum;
		private string DebitAcctCurrency;
		private string DebitCurrencyCode;
		private string DebitCurrencyAmount;

		public ManagerChequeTransferDetails()
		{

		}

		/// <summary>
		/// OnCreateView must be able to turn the string stored here back into OBGroupTaskCell_Resp
		/// with JsonConvert, so the round trip depends on that type's ToString producing matching
		/// JSON.
		/// </summary>
		public static ManagerChequeTransferDetails newInstance(OBGroupTaskCell_Resp data)
		{
			ManagerChequeTransferDetails fragment = new ManagerChequeTransferDetails();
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
			view = inflater.Inflate(Resource.Layout.RequestChequeReissue, container, false);

			// When the fragment has no arguments, no field is filled and each label is then given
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

			view.FindViewById<TextView>(Resource.Id.ccTransferCommentsValue).Text = TransferComments;
			view.FindViewById<TextView>(Resource.Id.ccDebitAccountCode).Text = DigiBankAccountCode;
			view.FindViewById<TextView>(Resource.Id.ccDebitAccountName).Text = DigiBankAccountName;
			view.FindViewById<TextView>(Resource.Id.ccDebitCurrencyCode).Text = DigiAccountDebitCurrency;
			view.FindViewById<TextView>(Resource.Id.ccTransactionIDValue).Text = ReferenceNumber;
			view.FindViewById<TextView>(Resource.Id.ccDebitAccountNumber).Text = DebitAccNum;
			view.FindViewById<TextView>(Resource.Id.ccCreditAccountNumber).Text = CreditAccountNumber;
			view.FindViewById<TextView>(Resource.Id.ccCreditAccountName).Text = CreditAccountName;
			view.FindViewById<TextView>(Resource.Id.creditCurrencyCodeValue).Text = DebitAcctCurrency;
			view.FindViewById<TextView>(Resource.Id.ccCreditCurrencyCode).Text = DebitCurrencyCode;
			view.FindViewById<TextView>(Resource.Id.creditCurrencyAmountValue).Text = DebitCurrencyAmount;
		}


		/// <summary>
		/// A null task is ignored, but when it is present its obTaskDetail and Transfer_Details are
		/// expected to be non-null. Each key is checked before it is indexed, so a partial
		/// dictionary leaves the other fields unset instead of raising KeyNotFoundException.
		/// </summary>
		private void DeSerializeData(OBGroupTaskCell_Resp data)
		{
			if (data != null)
			{
				var transferDetails = data.obTaskDetail.Transfer_Details;

				if (transferDetails.ContainsKey("TransferComments"))
				{
					TransferComments = transferDetails["TransferComments"];
				}

				if (transferDetails.ContainsKey("DigiBankAccountCode"))
				{
					DigiBankAccountCode = transferDetails["DigiBankAccountCode"];
				}

				if (transferDetails.ContainsKey("DigiBankAccountName"))
				{
					DigiBankAccountName = transferDetails["DigiBankAccountName"];
				}

				if (transferDetails.ContainsKey("DigiAccountDebitCurrency"))
				{
					DigiAccountDebitCurrency = transferDetails["DigiAccountDebitCurrency"];
				}

				if (transferDetails.ContainsKey("ReferenceNumber"))
				{
					ReferenceNumber = transferDetails["ReferenceNumber"];
				}

				if (transferDetails.ContainsKey("CreditAccountNumber"))
				{
					CreditAccountNumber = transferDetails["CreditAccountNumber"];
				}

				// Several keys differ from the field names they fill: "Collector Name" fills
				// CreditAccountName, "From" fills DebitAccNum and "Cashier Order" fills
				// DebitCurrencyAmount. A renamed key on the sending side must be renamed here too.
				if (transferDetails.ContainsKey("Collector Name"))
				{
					CreditAccountName = transferDetails["Collector Name"];
				}

				if (transferDetails.ContainsKey("From"))
				{
					DebitAccNum = transferDetails["From"];
				}

				if (transferDetails.ContainsKey("DebitAcctCurrency"))
				{
					DebitAcctCurrency = transferDetails["DebitAcctCurrency"];
				}

				if (transferDetails.ContainsKey("DebitCurrencyCode"))
				{
					DebitCurrencyCode = transferDetails["DebitCurrencyCode"];
				}

				if (transferDetails.ContainsKey("Cashier Order"))
				{
					DebitCurrencyAmount = transferDetails["Cashier Order"];
				}
			}
		}
	}
}
