/*
 * Shows the home dashboard: a grid of service tiles built from the permission list, where tapping
 * a tile either opens another service screen or, for code 0, sends an account-summary request
 * through the base activity's network call. When that request succeeds, RequestSuccess recognises
 * it by identifier 0 and opens the account-summary screen with the response. Back, from the
 * hardware key or the left header button, asks for logout confirmation before sending a logout
 * request. DashBoardData pairs a title with an image id.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;
using Android.OS;
using Android.Graphics.Drawables;
using CastHelpers;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme", ClearTaskOnLaunch = true, ScreenOrientation = ScreenOrientation.Portrait)]
    public class DashBoardActivityNew : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Inflates the dashboard into the base activity's content area, attached as its child
            // because the third argument is true.
            View contentView = LayoutInflater.Inflate(Resource.Layout.DashBoard, FindViewById<LinearLayout>(Resource.Id.layout_content), true);
            IMenuItem myMenuItem = FindViewById<NavigationView>(Resource.Id.nav_view_right).Menu.FindItem(Resource.Id.nav_main);
            myMenuItem.SetChecked(true);
            FindViewById<LinearLayout>(Resource.Id.linear_right_home).Visibility = ViewStates.Visible;
            FindViewById<TextView>(Resource.Id.tv_corp_user).Text = StringHolder.EmptyText;
            FindViewById<TextView>(Resource.Id.tv_corp_user_random).Text = StringHolder.EmptyText;
            ImageView leftbtn = FindViewById<ImageView>(Resource.Id.left_button);
            // Hidden here; if shown, its click routes to OnBackPressed, which opens the logout
            // dialog rather than simply leaving the screen.
            leftbtn.Visibility = ViewStates.Invisible;
            leftbtn.Click += (sender, e) => {
                OnBackPressed();
            };

            string accessToken = CorporateInfo.accessToken;
            // Each entry is a service code; the same array is handed to the grid adapter and read
            // by the click handler, so grid position n maps to code imageint[n].
            var imageint = Corp_RabbitMQ.Permission.PermissionList();
            GridView gridiew = FindViewById<GridView>(Resource.Id.gridView);
            gridiew.Adapter = new ImageAdapter(this, imageint);
            gridiew.VerticalScrollBarEnabled = false;
            gridiew.ItemClick += delegate(object sender, AdapterView.ItemClickEventArgs e) {
                int item = imageint[e.Position];

                // The switch is on the code, not the position: if the list is {1, 6}, tapping the
                // second tile yields code 6 and opens settings. Codes outside 0 to 6 do nothing.
                switch (item)
                {
                    case 0:
                        { 
                            ServiceHeader serviceHeaderAccountList = new ServiceHeader()
                            {
                                serviceDest = "OBService",
                                qname = "OBQueue",
                                accountSummaryForType = "2",
                                userId = CorporateInfo.userID,
                                userName = CorporateInfo.userName,
                                corporateInfo = CorporateInfo.jsonCorporateInfo,
                            };
                            // Identifier 0 tags this request so RequestSuccess can tell its reply
                            // apart; the summary screen opens only after the reply arrives, not
                            // here.
                            MNetworkRequest<OBAccountSummary_Resp>(serviceHeaderAccountList, 0, false);
                            return;

                        }
                    case 1:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(TransferServiceActivityHandle.GetTypeHandle()));
                            return;
                        }
                    case 2:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(PaymentServicesActivityHandle.GetPaymentServicesActivityHandle()));
                            return;
                        }
                    case 3:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(ChequeServicesActivityHandle.GetChequeServicesActivityHandle()));
                            return;
                        }
                    case 4:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(InquiryServicesHandle.GetTypeHandle()));
                            return;
                        }
                    case 5:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(TaskListTypeHandles.GetTypeHandle()));
                            return;
                        }
                    case 6:
                        {
                            this.StartActivity(Type.GetTypeFromHandle(SettingsActivityHandle.GetTypeHandle()));
                            return;
                        }
                    default:
                        {
                            return;
                        }
                }
            };
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // The base handling runs first, then this screen acts only on replies tagged 0, the
            // account-summary request from tile code 0.
            base.RequestSuccess(message, headerInfo, identifier);
            if (identifier == 0)
            {
                Type types = Type.GetTypeFromHandle(CorporateAccountSummaryTypeHandles.GetTypeHandle());
                Intent intent = new Intent(this, types);
                // The response is passed as its ToString text, with the subsidiary-account flag as
                // a separate extra.
                intent.PutExtra("message", (message as OBAccountSummary_Resp).ToString());
                intent.PutExtra("hasSubsidiaryAccounts", (message as OBAccountSummary_Resp).hasSubsidiaryAccounts);
				this.StartActivity(intent);
			}
        }

        public override void OnBackPressed()
        {
            // The logout request is wrapped in an action so it runs only if the user confirms in
            // the dialog; cancelling sends nothing.
            Action action = () =>
            {
                ServiceHeader serviceHeader = new ServiceHeader()
                {
                    serviceDest = "OBService",
                    qname = "OBQueue",
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo
                };
				// The flag is raised before the request is sent, so it is already set by the time
				// any reply is handled.
				_logoutRequested = true;
                MNetworkRequest<OBLogout_Resp>(serviceHeader, ConstantValues.REQUEST_USER_LOGOUT, false);
            };
            DialogUtil.ActionDialog(this, "LOGOUT_TITLE", null, "LOGOUT_CONFIRM_MESSAGE", action, "CANCEL", null);
        }
    }

    /// <summary>
    /// Simple pair of a tile title and an image id; nothing in this file reads it.
    /// </summary>
    public class DashBoardData
    {
        private string _title;
        public string title
        {
            get
            {
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        private int _imageId;
        public int imageid
        {
            get
            {
                return _imageId;
            }
            set
            {
                _imageId = value;
            }
        }        
    }
}
