/*
 * Shows one account's details in a layout inflated into the base activity's content frame. When
 * CorporateInfo.ServiceEnabled is true, the account comes from JSON in the "Item" intent extra and
 * each field is filled on its own, falling back to "UNKNOWN" if that field throws. The button then
 * sends a request through RpcHelper on a worker thread and opens the mini statement screen with
 * the reply's text as the "AccountNumber" extra. Otherwise fixed sample values fill the same
 * fields, and the button opens that screen with no extras.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Java.Util;

namespace MELROZO{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SavingAccountsDetailsActivity : BaseActivity
    {
        /// <summary>
        /// Read by GoLoginedActivity, which passes its ToString() text as the "Item" extra.
        /// </summary>
        Corp_RabbitMQ.OBAccountSummaryHistory_Resp resp;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            
            // Base setup runs first, because this activity never calls SetContentView and the
            // FindViewById lookups below depend on a content view already being in place.
            base.OnCreate(savedInstanceState);
            // AdjustPan pans the window when the soft keyboard opens, so the window is not
            // resized.
            Window.SetSoftInputMode(Android.Views.SoftInput.AdjustPan);
            var frameLayout = FindViewById<LinearLayout>(Resource.Id.content_frame);
            // With attachToRoot true, the details layout becomes a child of content_frame, so its
            // views can be found by the activity's own FindViewById calls below.
            View View = this.LayoutInflater.Inflate(Resource.Layout.savingaccountdetails, frameLayout, true);
            var AccountNumber = FindViewById<TextView>(Resource.Id.AccountNumber);
            // Marks the requests entry as the checked item in the navigation drawer while this
            // screen is shown.
            var item = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.mnuRequests).SetChecked(true);
            // Invisible hides the label but keeps its space in the layout, unlike Gone.
            FindViewById<TextView>(Resource.Id.lblAddSigningRules).Visibility = ViewStates.Invisible;
            if (CorporateInfo.ServiceEnabled) {
                var item1 = Intent.GetStringExtra("Item");
                // This step sits outside any try block, so a missing or malformed "Item" extra
                // throws here, before any field is filled.
                Corp_RabbitMQ.OBAccountSummaryDetail_Resp selectedItem = Newtonsoft.Json.JsonConvert.DeserializeObject<Corp_RabbitMQ.OBAccountSummaryDetail_Resp>(item1);
                AccountNumber.Text = selectedItem.accountNumber;

                // Each field has its own try, so one failing field shows "UNKNOWN" while the
                // others are still filled.
                try
                {
                FindViewById<TextView>(Resource.Id.eAccountNumber).Text = selectedItem.accountNumber;
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eAccountNumber).Text = ("UNKNOWN");
                }  
                
                try
                {
                // Only an exact match with this code shows "VISA Account". Any other value, null
                // included, shows "REGULAR", because string == null is false rather than throwing.
                FindViewById<TextView>(Resource.Id.eAccountType).Text = selectedItem.accountType == ("32112233815") ? ("VISA Account") : ("REGULAR");
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eAccountType).Text = ("UNKNOWN");
                }
                
                try
                {
                // The date is shown exactly as received, with no parsing or formatting.
                FindViewById<TextView>(Resource.Id.eDateOpen).Text = (selectedItem.dateOpened);
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eDateOpen).Text = ("UNKNOWN");
                }
  
                try
                {
                FindViewById<TextView>(Resource.Id.eAccountStatus).Text = selectedItem.statusCode;
                }
                catch (Exception ex)
                {
                     FindViewById<TextView>(Resource.Id.eAccountStatus).Text = ("UNKNOWN");
                }
                
                try
                {
                FindViewById<TextView>(Resource.Id.eAccountCurrency).Text = (selectedItem.accountCurrency);
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eAccountCurrency).Text = ("UNKNOWN");
                }
                

                try
                {
                FindViewById<TextView>(Resource.Id.eLastStatementDate).Text = (selectedItem.lastStatementDate);
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eLastStatementDate).Text = ("UNKNOWN");
                }
                


                try
                {
                // The amount is turned into text before formatting. If ledgeBalance is null,
                // reading .currency throws, and the catch shows "UNKNOWN" for this field only.
                FindViewById<TextView>(Resource.Id.eLedgeBalance).Text = (Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(selectedItem.ledgeBalance.currency, (selectedItem.ledgeBalance.amount).ToString()));
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eLedgeBalance).Text = ("UNKNOWN");
                }

                try
                {
                // Unlike the ledger balance, the collected balance's currency and amount are two
                // separate fields, passed to the formatter as they are.
                FindViewById<TextView>(Resource.Id.eCollectedBalance).Text = (Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(selectedItem.collectedBalanceCCY, (selectedItem.collectedBalance)));
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eCollectedBalance).Text = ("UNKNOWN");
                }

                try
                {
                FindViewById<TextView>(Resource.Id.eDepositTypeCode).Text = (selectedItem.depositTypeCode);
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eDepositTypeCode).Text = ("UNKNOWN");
                }
                
                try
                {
                // Same pattern as the ledger balance. A null overdraftLimit object ends in
                // "UNKNOWN".
                FindViewById<TextView>(Resource.Id.eOverdraftLimit).Text = (Corp_RabbitMQ.MFormatter.CurrencyFormatLabel(selectedItem.overdraftLimit.currency, (selectedItem.overdraftLimit.amount).ToString()));
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.eOverdraftLimit).Text = ("UNKNOWN");
                }

                try
                {
                // Joins the currency, "%" and the amount with no formatting. For example, currency
                // "USD" with amount 5 gives "USD%5".
                FindViewById<TextView>(Resource.Id.overDraftInterestRate).Text = selectedItem.overDraftCurrentBalance.currency + ("%") + selectedItem.overDraftCurrentBalance.amount;
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.overDraftInterestRate).Text = ("UNKNOWN");
                }

                try
                {
                FindViewById<TextView>(Resource.Id.overdraftMaturityDate).Text = (selectedItem.overdraftMaturityDate);
                }
                catch (Exception ex)
                {
                    FindViewById<TextView>(Resource.Id.overdraftMaturityDate).Text = ("UNKNOWN");
                }


                // The same button id is wired in both branches. Only the handler body differs.
                var addEditButton = FindViewById<Button>(Resource.Id.movieButton);
                // The request is sent off the UI thread, and the click handler goes on when
                // OBLogin_Req returns.
                addEditButton.Click += async delegate
                    {
                        // Task.Run moves the blocking SendAndReceive onto a pool thread. The await
                        // resumes on the UI thread, so the StartActivity call below runs there.
                        // The header takes the account number from selectedItem, which the handler
                        // captures.
                        var resp1 = await System.Threading.Tasks.Task.Run(() => CastHelpers.RpcHelper.SendAndReceive<Corp_RabbitMQ.OBLogin_Resp>(new Corp_RabbitMQ.ServiceHeader()
                        {
                            serviceDest = Constants.ServiceDest,
                            qname = Constants.REQUEST_QUEUE_NAME,
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            accountNumber = selectedItem.accountNumber,
                            corporateInfo = CorporateInfo.jsonCorporateInfo
                        }));
                        System.Console.WriteLine(resp1);
                        Intent intent = new Intent(this, typeof(SavingAccountMiniStatementActivity));
                        // PutExtra adds the extra to intent itself and returns it, so the intent
                        // started below carries "AccountNumber".
                        Intent intent2 = intent.PutExtra("AccountNumber", resp1.ToString());
                        StartActivity(intent);
                    }; 
            } else {
                // Fixed sample values used when the service is disabled. No extra is read and no
                // request is sent.
                AccountNumber.Text = ("3210111XX");
                FindViewById<TextView>(Resource.Id.eAccountNumber).Text = ("110-193461-010 - CURRENT");
                FindViewById<TextView>(Resource.Id.eAccountType).Text = ("Normal Current");
                FindViewById<TextView>(Resource.Id.eDateOpen).Text = ("20 Dec 2010");
                FindViewById<TextView>(Resource.Id.eAccountStatus).Text = ("ACTIVE");
                FindViewById<TextView>(Resource.Id.eAccountCurrency).Text = ("USD");
                FindViewById<TextView>(Resource.Id.eLastStatementDate).Text = ("20 Dec 2010");
                FindViewById<TextView>(Resource.Id.eLedgeBalance).Text = ("USD 10,000.00");
                FindViewById<TextView>(Resource.Id.eCollectedBalance).Text = ("USD 10,000.00");
                FindViewById<TextView>(Resource.Id.eDepositTypeCode).Text = ("NT");
                FindViewById<TextView>(Resource.Id.eOverdraftLimit).Text = ("USD 10,000.00");
                FindViewById<TextView>(Resource.Id.overDraftInterestRate).Text = ("USD 10,000.00");
                FindViewById<TextView>(Resource.Id.overdraftMaturityDate).Text = ("20 Dec 2010");
                var addEditButton = FindViewById<Button>(Resource.Id.movieButton);
                addEditButton.Click += delegate
                    {
                        // Opens the mini statement screen with no extras, unlike the service
                        // branch.
                        Intent intent = new Intent(this, typeof(SavingAccountMiniStatementActivity));
                        StartActivity(intent);
                    };
            }

        }

          
        void RespCallback(Corp_RabbitMQ.ServiceHeader serviceHeader){
            
        }

        void GoLoginedActivity()
        {
            // Opens the current-account mini statement, not the savings one opened by the button.
            Intent intent = new Intent(this, typeof(CurrentAccountMiniStatementActivity));
            // resp.ToString() throws a NullReferenceException if resp has not been assigned.
            Intent intent2 = intent.PutExtra("Item", resp.ToString());
            StartActivity(intent);
        }

        public void RequestOnFailure(Exception e)
        {
            // e.ToString() includes the exception type, message and stack trace, not just Message.
            mAlertDialog("Request on failure", e.ToString(), null, null, true);
        }
    }
}
