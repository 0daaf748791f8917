/*
 * Shows an account-transfer task as read-only labels. newInstance stores the task as a string
 * under "task_data". OnCreateView inflates TransferDetailFragmentLayout and parses that string
 * with Json.NET, and DeSerializeData copies entries of Transfer_Details into private fields.
 * Android runs OnViewCreated after OnCreateView, and it writes those fields into eight text views.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Newtonsoft.Json;

namespace MELROZO
{
	public class TransferDetail : Fragment
	{
		private View view;
		/// <summary>
		/// These fields start as empty strings, so a label whose key is missing shows empty text
		/// rather than receiving null. The same holds for every label when there are no arguments.
		/// </summary>
		private string FromAccountName = ""; //DON'T LOCALIZE
		private string FromAccountCode = ""; //DON'T LOCALIZE
		private string CreditAccountName = ""; //DON'T LOCALIZE
		private string CreditAccountNumber = ""; //DON'T LOCALIZE
		private string CreditCurrencyAmount = ""; //DON'T LOCALIZE
		private string CreditCurrencyCode = ""; //DON'T LOCALIZE
		private string DebitAccountNumber = ""; //DON'T LOCALIZE
		private string DebitAccountNickName = ""; //DON'T LOCALIZE

		public TransferDetail()
		{

		}

		/// <summary>
		/// OnCreateView deserializes the stored string back into OBGroupTaskCell_Resp, so the
		/// task's ToString must yield matching JSON.
		/// </summary>
		public static TransferDetail newInstance(OBGroupTaskCell_Resp data)
		{
			TransferDetail fragment = new TransferDetail();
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
			view = inflater.Inflate(Resource.Layout.TransferDetailFragmentLayout, container, false);

			// Parsing happens here rather than in OnViewCreated, so the fields are ready before
			// the labels are written.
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

			view.FindViewById<TextView>(Resource.Id.fromAccountName).Text = FromAccountName;
			view.FindViewById<TextView>(Resource.Id.fromAccountCode).Text = FromAccountCode;
			view.FindViewById<TextView>(Resource.Id.toAccountName).Text = DebitAccountNickName;
			view.FindViewById<TextView>(Resource.Id.toAccountNumber).Text = CreditAccountNumber;
			view.FindViewById<TextView>(Resource.Id.creditCurrencyCodeValue).Text = CreditCurrencyCode;
			view.FindViewById<TextView>(Resource.Id.toAccountName0).Text = CreditAccountName;
			view.FindViewById<TextView>(Resource.Id.toCurrencyCode).Text = DebitAccountNumber;
			view.FindViewById<TextView>(Resource.Id.creditCurrencyAmountValue).Text = CreditCurrencyAmount;
		}


		/// <summary>
		/// A null task keeps the empty defaults. Otherwise obTaskDetail and Transfer_Details must
		/// be non-null, and each key is checked first so that absent entries are skipped.
		/// </summary>
		private void DeSerializeData(OBGroupTaskCell_Resp data)
		{
			if (data != null)
			{
				var transferDetails = data.obTaskDetail.Transfer_Details;

				if (transferDetails.ContainsKey("FromAccountName"))
				{
					FromAccountName = transferDetails["FromAccountName"];
				}

				// The "From" key feeds FromAccountCode and "Total Remittance" feeds
				// CreditCurrencyAmount. These keys must match the sender's spelling, because they
				// differ from the field names.
				if (transferDetails.ContainsKey("From"))
				{
					FromAccountCode = transferDetails["From"];
				}

				if (transferDetails.ContainsKey("DebitAccountNickName"))
				{
					DebitAccountNickName = transferDetails["DebitAccountNickName"];
				}

				if (transferDetails.ContainsKey("CreditAccountNumber"))
				{
					CreditAccountNumber = transferDetails["CreditAccountNumber"];
				}

				if (transferDetails.ContainsKey("CreditCurrencyCode"))
				{
					CreditCurrencyCode = transferDetails["CreditCurrencyCode"];
				}

				if (transferDetails.ContainsKey("CreditAccountName"))
				{
					CreditAccountName = transferDetails["CreditAccountName"];
				}

				if (transferDetails.ContainsKey("DebitAccountNumber"))
				{
					DebitAccountNumber = transferDetails["DebitAccountNumber"];
				}
				if (transferDetails.ContainsKey("Total Remittance"))
				{
					CreditCurrencyAmount = transferDetails["Total Remittance"];
				}
			}
		}
	}
}
