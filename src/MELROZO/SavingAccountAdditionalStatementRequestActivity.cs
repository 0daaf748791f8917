/*
 * Builds a form for requesting an extra savings account statement and submits it. It fills an
 * account spinner, puts today's date in the from and to fields, and tracks a hold or forward mail
 * code picked by radio buttons. On submit, when CorporateInfo.ServiceEnabled is true, it sends a
 * ServiceHeader through RpcHelper.SendAndReceive and awaits the reply. Either way it then calls
 * Progressbar, which waits four seconds before a confirmation dialog leads to the dashboard. The
 * spinner item, the date text and holdMailCode are all read at click time.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Android.Content;
using System.Threading;
using Corp_RabbitMQ;
using CastHelpers;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace MELROZO
{
	[Activity(Label = "", Theme = "@style/MyMaterialTheme")]
	public class SavingAccountAdditionalStatementRequestActivity : BaseActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// The form is inflated into the base activity's container with attachToRoot true, so
			// the FindViewById calls below can find its views.
			LinearLayout activityContainer = FindViewById<LinearLayout>(Resource.Id.activityContainer);
			View contentView = LayoutInflater.Inflate(Resource.Layout.savingacc_additional_statement_request, activityContainer, true);

			// Marks the service request entry as the current item in the navigation drawer.
			FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.navigationView).Menu.FindItem(Resource.Id.nav_service_request).SetChecked(true);

			FindViewById<TextView>(Resource.Id.txt_header).Text = "Additional Statement Request";


			Window.SetSoftInputMode(SoftInput.AdjustResize);
			FindViewById<TextView>(Resource.Id.txtTitle).Visibility = ViewStates.Invisible;

			string[] collection = { "" };
			// With the service enabled, the spinner holds "0" and the account number passed in
			// under the "Account Number" extra. Otherwise it holds a placeholder and an empty
			// entry. Whichever entry is selected is sent as accountNumber.
			if (CorporateInfo.ServiceEnabled)
			{
				collection = new string[] { "0", Intent.GetStringExtra("Account Number") };
			}
			else
			{
				collection = new string[] { "Select Account ...", "" };
				
			}

			Spinner spinner = FindViewById<Spinner>(Resource.Id.accountNumber);
			ArrayAdapter adapter = new ArrayAdapter(this, Resource.Layout.savingacc_additional_statement_request_spinner, collection);
			spinner.Adapter = adapter;
			spinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) =>
			{
				string text = string.Format("The planet is {0}", e.Position);
			};

			RadioButton rb_forward = FindViewById<RadioButton>(Resource.Id.rb_forward);
			RadioButton rb_hold = FindViewById<RadioButton>(Resource.Id.rb_hold);

			// Captured by the radio button handlers below; if neither button is clicked, the
			// request goes out with "H" (hold).
			string holdMailCode = "H";
			rb_forward.Click += (o, s) =>
			{
				holdMailCode = "F";
			};
			rb_hold.Click += (o, s) =>
			{
				holdMailCode = "H";
			};


			EditText dateFromEditText = FindViewById<EditText>(Resource.Id.dateTimeFrom);
			EditText dateToEditText = FindViewById<EditText>(Resource.Id.dateTimeTo);

			Java.Util.Calendar calendar = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
			int day = calendar.Get(Java.Util.CalendarField.DayOfMonth);
			int month = calendar.Get(Java.Util.CalendarField.Month);
			int year = calendar.Get(Java.Util.CalendarField.Year);

			// Java Calendar months start at zero, so month index 2 becomes 3. Fields are not
			// zero-padded, so month 3, day 5 gives text ending "-3-5".
			month = month + 1;
			dateFromEditText.Text = year + "-" + month + "-" + day;
			dateToEditText.Text = year + "-" + month + "-" + day;

			FindViewById<ImageView>(Resource.Id.img_fromDate).Click += delegate
			{
			};
			FindViewById<ImageView>(Resource.Id.img_toDate).Click += delegate
			{
			};

			dateFromEditText.Click += delegate
			{
			};
			dateToEditText.Click += delegate
			{
			};

			AlertDialog.Builder alert = new AlertDialog.Builder(this);
			alert.SetPositiveButton("OK", (sender, e) =>
			{

			});

			FindViewById<Button>(Resource.Id.btn_addStatReq).Click += async delegate
			{
				if (CorporateInfo.ServiceEnabled) {
					 // Task.Run keeps the blocking send-and-receive off the UI thread. The await
					 // resumes on the UI thread, so Progressbar can build dialogs there.
					 OBLogin_Resp jsonResult= await System.Threading.Tasks.Task.Run(() => RpcHelper.SendAndReceive<OBLogin_Resp>(
						 new ServiceHeader() { 
							serviceDest = "cb",
							qname = "personalBankingAdditionalStatementRequest",
							userId = CorporateInfo.userID,
							userName = CorporateInfo.userName,
							accountNumber = spinner.SelectedItem.ToString(), 
							transactionDate = dateFromEditText.Text,
							transactionEndDate = dateToEditText.Text,
							holdMailCode = holdMailCode,
							corporateInfo= CorporateInfo.jsonCorporateInfo,
							payload = ""   
							}));
					// The reply is only logged, and the next line runs whatever it holds.
					Console.WriteLine(jsonResult);
					Progressbar("Additional Statement Request","Account Successfully Added");
				}
				else
				{
					Progressbar("Additional Statement Request","Account Successfully Added");
				}
			};
		}

		/// <summary>
		/// Shows an indeterminate, non-cancelable spinner with the given title and message. A
		/// background thread sleeps 4000 ms, then posts two actions to the UI thread: first the
		/// confirmation dialog, then hiding the spinner.
		/// </summary>
		public void Progressbar(string Title,string Desc)
		{	
			ProgressDialog mbar = new ProgressDialog(this);
			mbar.Indeterminate = true;
			mbar.SetProgressStyle(ProgressDialogStyle.Spinner);
			mbar.SetTitle(Title);
			mbar.SetMessage(Desc);
			mbar.SetCancelable(false);
			mbar.Show();

			Thread thread = new Thread(delegate ()
			{
				Thread.Sleep(4000);
				RunOnUiThread(() => {
					AlertDialog.Builder builder = new AlertDialog.Builder(this);
					AlertDialog alert = builder.SetTitle("We have received your Request")
						.SetMessage("You will receive a feedback via XXXXXXXXXXXXXXXXXX shortly")
							.SetPositiveButton("OK", (sender, e) =>
							{
							   // StartActivity does not finish this activity, so it stays on the
							   // back stack under the dashboard.
							   this.StartActivity(typeof(DashBoardActivityNew));
							}).Show();
				});
				RunOnUiThread(() => { mbar.Hide(); });
			});

			// start your thread
			thread.Start();
		}
	}
}
