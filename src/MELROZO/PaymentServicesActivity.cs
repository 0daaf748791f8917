/*
 * Shows the payment-services menu, hides tiles by fixed choice and by permission, and wires the
 * remaining tiles according to CorporateInfo.ServiceEnabled. When that flag is true, each tile
 * sends a network request whose ServiceHeader carries the user's id, name and corporate JSON,
 * along with an integer identifier. RequestSuccess then matches that identifier to a target
 * activity and passes the response's string form as an intent extra. When the flag is false, the
 * bill and loan tiles open their step-one activities directly with no payload. Back navigation
 * returns to the dashboard unless IndicatorAppear is set.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Corp_RabbitMQ;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;

namespace MELROZO
{
    [Activity(Label = "PaymentServicesActivity", Theme = "@style/MyMaterialTheme")]
    public class PaymentServicesActivity : BaseActivity
    {
        OBLoanRepayment_Resp loanRepaymentResp;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout activityContent = FindViewById<LinearLayout>(Resource.Id.activityContent);
            // The payment list is inflated into the base layout's content area, which is where the
            // card lookups below find its tiles.
            View childView = LayoutInflater.Inflate(Resource.Layout.paymentServicesList, activityContent, true);
            FindViewById<TextView>(Resource.Id.headingText).Text = GetString(Resource.String.title_bill_services);
            FindViewById<TextView>(Resource.Id.activity_description).Visibility = ViewStates.Gone;
            FindViewById<NavigationView>(Resource.Id.paymentNav).Menu.FindItem(Resource.Id.paymentServices).SetChecked(true);

            CardView bill = FindViewById<CardView>(Resource.Id.checkbilltxt);
            CardView loanPayment = FindViewById<CardView>(Resource.Id.servicechangetxt);
            CardView autoPayment = FindViewById<CardView>(Resource.Id.loanpaymenttxt);
            CardView favPayment = FindViewById<CardView>(Resource.Id.payloantxt);
            CardView EPG = FindViewById<CardView>(Resource.Id.epg);
            CardView purchaseHistory = FindViewById<CardView>(Resource.Id.purchaseHistory);

            // These four tiles are hidden before any permission is read, and the later checks only
            // hide tiles, never show them. As a result, loanPayment stays hidden whatever
            // permission[1] holds, and purchaseHistory is never hidden here.
            loanPayment.Visibility = ViewStates.Gone;
            favPayment.Visibility = ViewStates.Gone;
            autoPayment.Visibility = ViewStates.Gone;
            EPG.Visibility = ViewStates.Gone;

            // Example: [false, true] hides the bill tile, while [true] takes the else branch and
            // hides the bill tile even though its single entry is true.
            List<bool> permission = Permission.PaymentPermission();

            // Index 0 is bill payment and index 1 loan repayment; a shorter list hides both tiles,
            // as if permission were denied.
            if (permission.Count > 1)
            {
                //Checking for service permissions
                if (!permission[0])
                    bill.Visibility = ViewStates.Gone;

                if (!permission[1])
                    loanPayment.Visibility = ViewStates.Gone;
            }
            else
            {
                bill.Visibility = ViewStates.Gone;
                loanPayment.Visibility = ViewStates.Gone;
            }

            // ServiceEnabled is read once during creation, so the handlers attached depend on its
            // value at that moment, not when a tile is tapped.
            if (CorporateInfo.ServiceEnabled)
            {
                bill.Click += delegate
                {
                    ServiceHeader header = new ServiceHeader()
                    {
                        serviceDest = ServiceCodes.getBillerServiceDest,
                        qname = GetString(Resource.String.getFavBilldetails),
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo
                    };
                    // Identifier 1 routes the response through the non-empty check on the
                    // favourite bill list in RequestSuccess.
                    MNetworkRequest<OBFavBillPayment_Resp>(header, 1);
                };

                loanPayment.Click += delegate
                {
                    ServiceHeader header = new ServiceHeader()
                    {
                        serviceDest = ServiceCodes.loanRepaymentDest,
                        qname = GetString(Resource.String.getLoanRepayment),
                        userName = CorporateInfo.userName,
                        userId = CorporateInfo.userID,
                        corporateInfo = CorporateInfo.jsonCorporateInfo
                    };
                    // Identifier 0 opens LoanRepaymentStepOneActivity with this response attached.
                    MNetworkRequest<OBLoanRepayment_Resp>(header, 0);
                };

                autoPayment.Click += delegate
                {
                    ServiceHeader header = new ServiceHeader()
                    {
                        serviceDest = ServiceCodes.getEPGList,
                        qname = GetString(Resource.String.getEPGTransactionList),
                        userId = CorporateInfo.userID,
                        userName = CorporateInfo.userName,
                        corporateInfo = CorporateInfo.jsonCorporateInfo
                    };
                    // Identifier 2 sends the EPG transaction list to BillPresentmentActivity.
                    MNetworkRequest<OBBillPaymentEPG_Resp>(header, 2);
                };

                favPayment.Click += delegate
                {
                };

                purchaseHistory.Click += delegate
                {
                    ServiceHeader header = new ServiceHeader()
                    {
                        serviceDest = ServiceCodes.getAutobillpaymentDetailsDest,
                        qname = GetString(Resource.String.getAutobillpaymentDetails),
                        userName = CorporateInfo.userName,
                        userId = CorporateInfo.userID,
                        corporateInfo = CorporateInfo.jsonCorporateInfo,
                        startIndex = 0,
                        maxPerPage = 12
                    };
                    // Identifier 3; the first page only, twelve records (the list's page size)
                    // starting at index 0.
                    MNetworkRequest<OBAutoPayment_Resp>(header, 3, false);
                };
            }
            else
            {
                // On this path no request is made, the step-one activities start with no extra,
                // and autoPayment, favPayment and purchaseHistory get no click handler.
                bill.Click += delegate
                {
                    Intent listPayments = new Intent(this, typeof(FavouriteBillPaymentStepOneActivity));
                    StartActivity(listPayments);
                };

                loanPayment.Click += delegate
                {
                    Intent loanRepayment = new Intent(this, typeof(LoanRepaymentStepOneActivity));
                    StartActivity(loanRepayment);
                };
            }
        }

        public override void OnBackPressed()
        {
            // As on the cheque screen, presses are ignored while IndicatorAppear is true, and
            // base.OnBackPressed is never called.
            if (!IndicatorAppear)
            {
                ClearActivity(typeof(DashBoardActivityNew));
                System.GC.Collect();
            }
        }

        /// <summary>
        /// The identifiers are tested with separate ifs, but since they are distinct values at most
        /// one branch runs, and an unknown identifier starts nothing. Each branch casts message to
        /// the type its tile passed to MNetworkRequest, so a mismatch throws InvalidCastException.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            if (identifier == 0)
            {
                Intent loanRepayment = new Intent(this, typeof(LoanRepaymentStepOneActivity));
                // PutExtra adds the extra to loanRepayment itself, so the started intent carries
                // the response under the titleServiceLoanRepayment key.
                Intent intent = loanRepayment.PutExtra(GetString(Resource.String.titleServiceLoanRepayment), ((OBLoanRepayment_Resp)(object)message).ToString());
                StartActivity(loanRepayment);
            }

            if (identifier == 1)
            {
                Intent billActivity = new Intent(this, typeof(FavouriteBillPaymentStepOneActivity));
                OBFavBillPayment_Resp favBillPaymentResp = (OBFavBillPayment_Resp)(object)message;

                // When the favourite-bill list is empty, no screen opens and an alert shows the
                // response's customFault message instead.
                if (favBillPaymentResp.obFavBillDetailList.Any())
                {
                    Intent intent = billActivity.PutExtra(GetString(Resource.String.titleServicesBill), favBillPaymentResp.ToString());
                    StartActivity(billActivity);
                }
                else
                    DialogUtil.ActionDialog(this, GetString(Resource.String.alert), favBillPaymentResp.customFault.message, null, null, null, null, true);
            }

            if (identifier == 3)
            {
                Intent autoPayment = new Intent(this, typeof(AutoBillPaymentStepOne));

                // The response holds the first page, twelve records from index 0, and the next
                // screen reads it under the titleServicesAuto key.
                Intent intent = autoPayment.PutExtra(GetString(Resource.String.titleServicesAuto), ((OBAutoPayment_Resp)(object)message).ToString());
                StartActivity(autoPayment);
            }

            if (identifier == 2)
            {
                Intent eventPayment = new Intent(this, typeof(BillPresentmentActivity));

                // The EPG response travels as its string form under the titleServicesEPG key.
                Intent intent = eventPayment.PutExtra(GetString(Resource.String.titleServicesEPG), ((OBBillPaymentEPG_Resp)(object)message).ToString());
                StartActivity(eventPayment);
            }
        }
    }
}
