/*
 * Shows the cheque-services menu inside the base layout, hides tiles according to the cheque
 * permission list, and turns each tile tap into a network request tagged with an integer
 * identifier. When the request succeeds, RequestSuccess maps that identifier to a step-one
 * activity and passes the response's string form as an intent extra. Each click handler's
 * identifier and response type must therefore match the case in RequestSuccess. Back navigation
 * returns to the dashboard unless IndicatorAppear is set.
 */
using System;
using System.Collections.Generic;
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
    [Activity(Label = "ChequeServicesActivity", Theme = "@style/MyMaterialTheme")]
    public class ChequeServicesActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The lookups below expect activityContent, paymentNav and headingText to be in the
            // view tree already, so base.OnCreate must run first.
            base.OnCreate(savedInstanceState);

            // With attachToRoot true, the list layout is added straight into activityContent, so
            // the card lookups below find the inflated tiles.
            View childView = LayoutInflater.Inflate(Resource.Layout.chequeServicesList, FindViewById<LinearLayout>(Resource.Id.activityContent), true);
            // Marks the payment-services entry as checked in the navigation drawer, as
            // PaymentServicesActivity also does.
            FindViewById<NavigationView>(Resource.Id.paymentNav).Menu.FindItem(Resource.Id.paymentServices).SetChecked(true);

            FindViewById<TextView>(Resource.Id.headingText).Text = GetString(Resource.String.title_chequeServices);
            FindViewById<TextView>(Resource.Id.activity_description).Visibility = ViewStates.Gone;
            CardView stopChequeBookRequest = FindViewById<CardView>(Resource.Id.stopChequeBookRequest);
            CardView chequeRequest = FindViewById<CardView>(Resource.Id.chequeRequest);
            CardView chequeStatusService = FindViewById<CardView>(Resource.Id.chequeStatusService);

            // Position 0 gates the stop-cheque-book tile and position 1 the status tile, while the
            // request tile is hidden only by the default case. For example, [true, false] hides
            // just the status tile, and an empty list hides nothing.
            List<bool> permission = Permission.ChequePermission();

            //Checking for service permissions
            for (int i = 0; i < permission.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        if (!permission[i])
                        {
                            stopChequeBookRequest.Visibility = ViewStates.Gone;
                        }
                        break;
                    case 1:
                        if (!permission[i])
                        {
                            chequeStatusService.Visibility = ViewStates.Gone;
                        }
                        break;
                    // Reached for index 2 and beyond, hiding every tile.
                    default:
                        stopChequeBookRequest.Visibility = ViewStates.Gone;
                        chequeRequest.Visibility = ViewStates.Gone;
                        chequeStatusService.Visibility = ViewStates.Gone;
                        break;
                }
            }

            // This tile requests the submitChequeBook service and expects an OBChequeReq_Resp, the
            // type RequestSuccess casts to for identifier 0.
            stopChequeBookRequest.Click += delegate
            {

                ServiceHeader header = new ServiceHeader()
                {
                    serviceDest = ServiceCodes.getChequeDest,
                    qname = GetString(Resource.String.checkServiceHourDest),
                    checkServiceDest = GetString(Resource.String.submitChequeBook)
                };
                // Identifier 0 opens ChequeBookRequestStepOne in RequestSuccess.
                MNetworkRequest<OBChequeReq_Resp>(header, 0);
            };

            // Requests the stopPayment service; the OBChequeInq_Resp type here must match the cast
            // that RequestSuccess applies for identifier 2.
            chequeRequest.Click += delegate
            {
                ServiceHeader header = new ServiceHeader()
                {
                    serviceDest = ServiceCodes.getChequeDest,
                    qname = GetString(Resource.String.checkServiceHourDest),
                    checkServiceDest = GetString(Resource.String.stopPayment)
                };
                // Identifier 2 opens StopChequeStepOne.
                MNetworkRequest<OBChequeInq_Resp>(header, 2);
            };

            chequeStatusService.Click += delegate
            {
                ServiceHeader header = new ServiceHeader()
                {
                    serviceDest = ServiceCodes.getChequeDest,
                    qname = GetString(Resource.String.checkServiceHourDest),
                    checkServiceDest = GetString(Resource.String.chequeStatus)
                };
                // Identifier 1 sends the OBChequeInq_Resp to ChequeStatusInquiryOne.
                MNetworkRequest<OBChequeInq_Resp>(header, 1);
            };
        }

        /// <summary>
        /// The cast in each case assumes T is the response type that the tapped tile requested; a
        /// mismatch throws InvalidCastException. An unknown identifier leaves nextActivity null, so
        /// no activity starts.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            Intent nextActivity = null;

            switch (identifier)
            {
                case 0:
                    nextActivity = new Intent(this, typeof(ChequeBookRequestStepOneActivity));
                    // PutExtra adds the extra to nextActivity itself, so starting nextActivity
                    // carries the payload, and the next screen must read it with the same
                    // string-resource key.
                    Intent intent = nextActivity.PutExtra(GetString(Resource.String.title_submitRequest),((OBChequeReq_Resp)(object)message).ToString());
                    break;
                case 1:
                    nextActivity = new Intent(this, typeof(ChequeStatusInquiryOne));
                    Intent chequeStatusIntent = nextActivity.PutExtra(GetString(Resource.String.listChequeStatusIntent), ((OBChequeInq_Resp)(object)message).ToString());
                    break;
                case 2:
                    nextActivity = new Intent(this, typeof(StopChequeStepOne));
                    Intent stopChequeIntent = nextActivity.PutExtra(GetString(Resource.String.reasonIntent), ((OBChequeInq_Resp)(object)message).ToString());
                    break;

                default:
                    break;
            }

            if(nextActivity!=null)
                StartActivity(nextActivity);
        }

        public override void OnBackPressed()
        {
            // Back presses do nothing while IndicatorAppear is true, and base.OnBackPressed is
            // never called in either case.
            if (!IndicatorAppear)
            {
                ClearActivity(typeof(DashBoardActivityNew));
                System.GC.Collect();
            }
        }
    }
}
