/*
 * Shows one credit card's details inside a shared activity frame and opens its statement screen.
 * When the corporate service is enabled, it reads a JSON string from the launching intent and
 * copies each field of its CreditCardDetails object into a label. It also wires the statement
 * button to send an RPC request keyed by the card number and pass the reply to
 * CreditCardTransactionHistory. When the service is off, it fills the labels with fixed sample
 * values and opens the history screen with no data.
 */
using System;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Util;


using Newtonsoft.Json;
using Org.Json;
using Corp_RabbitMQ;
using CastHelpers;

namespace MELROZO
{
	[Activity(Label = "",  Theme = "@style/MyMaterialTheme")]			
	public class CreditCardDetailsActivity : BaseActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// AdjustPan shifts the window instead of resizing it when the soft keyboard opens.
			Window.SetSoftInputMode(SoftInput.AdjustPan);

			LinearLayout ll = FindViewById<LinearLayout>(Resource.Id.content_frame);
			// Inflates the details layout into the base activity's content frame; the FindViewById
			// calls below rely on it being attached here.
			View child = LayoutInflater.Inflate(Resource.Layout.cdetails, ll, true);


			var navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
			// Highlights the card entry in the navigation drawer.
			navigationView.Menu.FindItem(Resource.Id.nav_card).SetChecked(true);

			var text = FindViewById<TextView>(Resource.Id.deposit_header2);
			FindViewById<TextView>(Resource.Id.deposit_ago).Visibility = ViewStates.Gone;

			if (CorporateInfo.ServiceEnabled)
			{
				// Parsing sits outside the try blocks, so a missing or malformed "json" extra, or
				// one without CreditCardDetails, throws out of OnCreate.
				JSONObject jsonResponse = new JSONObject(Intent.GetStringExtra("json"));
				JSONObject jsonDetails = jsonResponse.GetJSONObject("CreditCardDetails");

				// Each field is read separately so that one absent key only turns its own label
				// into "Not Available"; GetString throws when a key is missing.
				try
				{
					text.Text = jsonDetails.GetString("creditCardName");
				}
				catch (Exception ex)
				{
					text.Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_card_type).Text = jsonDetails.GetString("creditCardNumber");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_card_type).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_limit).Text = jsonDetails.GetString("cardLimit");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_limit).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_available_credit_line).Text = jsonDetails.GetString("availableCreditLimit");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_available_credit_line).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_payment_due).Text = jsonDetails.GetString("paymentDueAmount");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_payment_due).Text = "Not Available";
				}


				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_min_payment_due).Text = jsonDetails.GetString("minimumPaymentDueAmount");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_min_payment_due).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_last_payment_amt).Text = jsonDetails.GetString("lastPaymentAmount");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_last_payment_amt).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_last_paymentdate).Text = jsonDetails.GetString("lastPaymentDate");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_last_paymentdate).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_next_statement).Text = jsonDetails.GetString("nextStatementDate");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_next_statement).Text = "Not Available";
				}

				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_payment_due_date).Text = jsonDetails.GetString("paymentDueDate");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_payment_due_date).Text = "Not Available";
				}


				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_cyclic_start_date).Text = jsonDetails.GetString("cardStartDate");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_cyclic_start_date).Text = "Not Available";
				}


				try
				{
					FindViewById<TextView>(Resource.Id.cdetails_cyclic_end_date).Text = jsonDetails.GetString("cardExpiryDate");
				}
				catch (Exception ex)
				{
					FindViewById<TextView>(Resource.Id.cdetails_cyclic_end_date).Text = "Not Available";
				}

				// OptString does not throw on a missing key, unlike the GetString calls above.
				string ACCOUNT_NUM_CARD = jsonDetails.OptString("creditCardNumber");

				// The header is built once here, so every press of the button sends the same
				// request.
				ServiceHeader header = new ServiceHeader
				{
					serviceDest = "crcardeStatus",
					qname = "new_requests",
					userId = CorporateInfo.userID,
          			userName = CorporateInfo.userName,
					accountNumber = ACCOUNT_NUM_CARD,
					corporateInfo = CorporateInfo.jsonCorporateInfo,
					payload = "",
				};

				FindViewById<Button>(Resource.Id.cardStatement).Click += async delegate
				{
					// The blocking RPC runs on a thread-pool thread through Task.Run. After the
					// await, execution continues on the UI thread, where starting an activity is
					// allowed.
					OBLogin_Resp obj = await Task.Run(() => RpcHelper.SendAndReceive<OBLogin_Resp>(header));
					Console.WriteLine(obj);
					Intent i = new Intent(this, typeof(CreditCardTransactionHistory));
					// The reply's string form travels to the history screen as its "json" extra.
					i.PutExtra("json", obj.ToString());
					StartActivity(i);
				};

			}
			else {
				// Fixed sample values are shown when the service is disabled.
				text.Text = "Platinum Red Visa";
				FindViewById<TextView>(Resource.Id.cdetails_card_type).Text = "VISA";
				FindViewById<TextView>(Resource.Id.cdetails_limit).Text = "200,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_available_credit_line).Text = "150,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_payment_due).Text = "150,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_min_payment_due).Text = "150,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_last_payment_amt).Text = "30,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_last_paymentdate).Text = "30,000.00";
				FindViewById<TextView>(Resource.Id.cdetails_next_statement).Text = "01/2/2017";
				FindViewById<TextView>(Resource.Id.cdetails_payment_due_date).Text = "15/2/2017";
				FindViewById<TextView>(Resource.Id.cdetails_cyclic_start_date).Text = "20/2/2017";
				FindViewById<TextView>(Resource.Id.cdetails_cyclic_end_date).Text = "20/2/2019";

				FindViewById<Button>(Resource.Id.cardStatement).Click += (object sender, EventArgs e) =>
				{
					// No extra is passed in this mode, so the history screen receives no reply
					// data.
					Intent i = new Intent(this, typeof(CreditCardTransactionHistory));
					StartActivity(i);
				};
			}
		}

	}
}
