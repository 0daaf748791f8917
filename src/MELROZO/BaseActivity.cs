/*
 * Provides the shared Android screen shell: a portrait, screenshot-blocked window with a custom
 * toolbar title and a navigation drawer whose header and menu items come from the session data in
 * CorporateInfo and CorpMenuInfo. Drawer picks either jump to another activity through
 * ClearActivity or send a request, as account overview and logout do. MNetworkRequest runs a
 * request on a background task and may show a progress overlay. It refreshes the header from the
 * session, sends the request with RpcHelper, checks the reply with ValidateResponse and
 * GetFaultResponse, and passes good replies to the overridable RequestSuccess. Exceptions go to
 * RequestOnFailure and CustomFailureHandler on the UI thread. The session timer is stopped before
 * most requests and restarted on reply, and _logoutRequested changes how missing replies and
 * failures are handled.
 */
using Android.App;
using Android.Support.V7.App;
using System;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Widget;
using Android.Views;
using Android.Runtime;
using Android.Graphics;
using System.Threading.Tasks;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Android.Views.InputMethods;
using CastHelpers;

using System.Net;
using Android.Content;
using Android.Text;
using System.Linq;
using System.Text;
using Android.Views.Animations;

namespace MELROZO
{
	/// <summary>
	/// SingleTop reuses this activity when it is launched while already at the top of the task
	/// instead of stacking a second copy.
	/// </summary>
	[Activity(Theme = "@style/MyMaterialTheme", LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
	public class BaseActivity : AppCompatActivity
	{
		/// <summary>
		/// When true, OnResume turns on the drawer indicator of the toolbar toggle; when false, it
		/// turns it off.
		/// </summary>
		public bool home_flag;
		/// <summary>
		/// When true, tapping the toolbar image or title acts as the back button.
		/// </summary>
		public bool flag;
		public bool ThreadFree;
		/// <summary>
		/// True while the progress overlay is meant to be up; OnBackPressed ignores back presses
		/// during that time.
		/// </summary>
		public bool IndicatorAppear;
		/// <summary>
		/// Set only when the user confirms logout. Once set, the offline check lets the request
		/// through, and a null reply or a failure goes straight to LogoutActivity with no dialog.
		/// </summary>
		public bool _logoutRequested;

		/// <summary>
		/// Set to RESPONSE_SESSION_LOGOUT when a fault dialog forces a logout.
		/// </summary>
		public string response;

		DrawerLayout drawerLayout;
		private ActionBarDrawerToggle drawerToggle;
		private TextView toolbar_title;

		/// <summary>
		/// The three flags are value copies of the CorpConstant defaults, so changing them on one
		/// instance leaves CorpConstant and other screens unchanged.
		/// </summary>
		public BaseActivity()
		{
			home_flag = CorpConstant.home_flag;
			flag = CorpConstant.flag;
			ThreadFree = CorpConstant.ThreadFree;
		}
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_base);
			RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
			// The soft keyboard stays closed when the screen opens, even if a text field takes
			// focus.
			Window.SetSoftInputMode(SoftInput.StateHidden);

			// Double check to make FLAG_SECURE works
			if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
			{
				// FLAG_SECURE stops screenshots and screen recording of this window, and hides its
				// content in the recent-apps view. Here it is added only on API 23 and above.
				Window.AddFlags(WindowManagerFlags.Secure);
			}

			// The title view is found here only to watch its text; the shared layout supplies it
			// to every screen.
			TextView toolbar_title = FindViewById<TextView>(Resource.Id.toolbar_title);
			// Removing the handler before adding it keeps at most one subscription on this view.
			toolbar_title.TextChanged -= OnToolbarTitleTextChanged;
			toolbar_title.TextChanged += OnToolbarTitleTextChanged;

			var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
			SetSupportActionBar(toolbar);
			// The built-in title is hidden because the custom toolbar_title view shows the title
			// instead.
			SupportActionBar.SetDisplayShowTitleEnabled(false);

			ImageView imageView1 = FindViewById<ImageView>(Resource.Id.imageView1);
			TextView toolbar_title1 = FindViewById<TextView>(Resource.Id.toolbar_title);

			drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);

			// Ties the drawer to the toolbar navigation button; SyncState sets the indicator to
			// match whether the drawer is open.
			drawerToggle = new ActionBarDrawerToggle(this, drawerLayout, toolbar, Resource.String.drawer_open, Resource.String.drawer_close);
			drawerLayout.AddDrawerListener(drawerToggle);
			drawerToggle.SyncState();

			toolbar.SetNavigationIcon(Resource.Drawable.ic_menu_back_h);

			NavigationView navigationView1 = FindViewById<NavigationView>(Resource.Id.nvView);
			if (navigationView1 != null)
			{
				LinearLayout linearLayout1 = FindViewById<LinearLayout>(Resource.Id.navHeaderContainer);
				TextView textView1 = linearLayout1.FindViewById<TextView>(Resource.Id.userInfo);
				TextView textView2 = linearLayout1.FindViewById<TextView>(Resource.Id.corporateInfo);
				TextView textView3 = linearLayout1.FindViewById<TextView>(Resource.Id.lastLoginTimeInfo);

				// Header text and menu visibility are filled only when CertificatePaths.Current is
				// non-null; otherwise the drawer keeps its layout defaults but still gets the
				// selection listener.
				if (CertificatePaths.Current != null)
				{
					String WelcomeText = base.Resources.GetString(Resource.String.activity_navigation_drawer_2_welcomeMessage);

					textView1.Text = CorporateInfo.username;
					textView2.Text = CorporateInfo.companyName;

					// WelcomeText is a format string; the last-login epoch, converted by
					// DisplayUtil, fills its placeholder.
					String formattedDateTime = string.Format(WelcomeText, DisplayUtil.ConvertEpochTime(CorporateInfo.LastLoginTime));
					textView3.Text = formattedDateTime;

					// Each top-level item shows or hides according to its matching CorpMenuInfo
					// flag.
					IMenuItem nav_home = navigationView1.Menu.FindItem(Resource.Id.nav_account_overview).SetVisible(CorpMenuInfo.account_overview);
					IMenuItem nav_transfer = navigationView1.Menu.FindItem(Resource.Id.nav_transfer).SetVisible(CorpMenuInfo.fund_transfer);
					IMenuItem nav_payment = navigationView1.Menu.FindItem(Resource.Id.nav_payment).SetVisible(CorpMenuInfo.payment);
					IMenuItem nav_setup = navigationView1.Menu.FindItem(Resource.Id.nav_setup).SetVisible(CorpMenuInfo.setup);
					IMenuItem nav_tasks = navigationView1.Menu.FindItem(Resource.Id.nav_tasks).SetVisible(CorpMenuInfo.tasks);
					IMenuItem nav_cheque_management = navigationView1.Menu.FindItem(Resource.Id.nav_chq_mgmt).SetVisible(CorpMenuInfo.cheque_management);

					// For each permission entry equal to u_is_file_transfer, six more items take
					// their visibility from CorpMenuInfo. If the list has no such entry, those
					// items keep their layout visibility.
					for (int i = 0; i < Permission.PermissionList().Count; i++)
					{
						int j = Permission.PermissionList()[i];
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_trans_inquiries = navigationView1.Menu.FindItem(Resource.Id.nav_transaction_inquiries).SetVisible(CorpMenuInfo.transaction_inquiries);
						}
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_sms_log = navigationView1.Menu.FindItem(Resource.Id.nav_sms_log).SetVisible(CorpMenuInfo.transactions);
						}
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_view_download = navigationView1.Menu.FindItem(Resource.Id.nav_view_download).SetVisible(CorpMenuInfo.view_download);
						}
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_user_management = navigationView1.Menu.FindItem(Resource.Id.nav_user_management).SetVisible(CorpMenuInfo.user_managementmenu);
						}
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_report = navigationView1.Menu.FindItem(Resource.Id.nav_report).SetVisible(CorpMenuInfo.reports);
						}
						if (Permission.PermissionList()[i] == ConstantValues.u_is_file_transfer)
						{
							IMenuItem nav_communications = navigationView1.Menu.FindItem(Resource.Id.nav_ccm).SetVisible(CorpMenuInfo.communications);
						}
					}
				}
				// The selection listener is attached whether or not the header was filled.
				SetupDrawerContent(navigationView1);
			}

			// Both views act as back only when flag is true, and OnBackPressed still does nothing
			// while the overlay is up.
			imageView1.Click += (object sender, EventArgs e) =>	{	if (flag == true) { OnBackPressed(); } };
			toolbar_title1.Click += (object sender, EventArgs e) => {  if (flag == true){ OnBackPressed(); }  };
		}

		/// <summary>
		/// Hides the title (Invisible, so it keeps its space) when its text is null, empty or
		/// whitespace, and shows it otherwise. Any exception, such as a sender that is not a
		/// TextView, is swallowed.
		/// </summary>
		private void OnToolbarTitleTextChanged(object sender, TextChangedEventArgs e)
		{
			try
			{
				if (e.Text != null && !string.IsNullOrWhiteSpace(e.Text.ToString()))
					(sender as TextView).Visibility = ViewStates.Visible;
				else
					(sender as TextView).Visibility = ViewStates.Invisible;
			}
			catch (Exception)
			{

			}
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Registering here, not in OnCreate, records this screen as current each time it
			// returns to the foreground.
			CorporateInfo.CurrentActivity = this;
			if (home_flag == true)
			{
				drawerToggle.DrawerIndicatorEnabled = true;
			}
			else
			{
				drawerToggle.DrawerIndicatorEnabled = false;
			}
		}

		private void SetupDrawerContent(NavigationView navigationView)
		{
			navigationView.NavigationItemSelected += NavigationView_NavigationItemSelected;
		}


		/// <summary>
		/// Matches the picked item's string form against ConstantValues names. A title that matches
		/// no case only checks the item and closes the drawer.
		/// </summary>
		private void NavigationView_NavigationItemSelected(object sender, NavigationView.NavigationItemSelectedEventArgs e)
		{
			var listValue = e.MenuItem.ToString();
			switch (listValue)
			{

				case ConstantValues.m_nav_home:
					// Each case skips navigation when the current activity already is the target
					// type, so picking the current screen does nothing but close the drawer.
					if (!this.GetType().Equals(typeof(DashBoardActivityNew)))
					{
						ClearActivity(typeof(DashBoardActivityNew));
					}
					break;

				case ConstantValues.m_nav_account_overview:
					// Account overview opens no screen directly. It sends a silent summary
					// request, and RequestSuccess opens CorporateAccountSummaryActivityNew when
					// the reply arrives.
					if (!this.GetType().Equals(typeof(AccountSummaryActivity)))
					{
						ServiceHeader mqReq = new ServiceHeader();
						mqReq.serviceDest = ConstantValues.u_account;
						mqReq.qname = ConstantValues.qn_account_summary;
						mqReq.accountSummaryForType = ConstantValues.u_account;
						mqReq.userId = CorporateInfo.userID;  
						mqReq.userName = CorporateInfo.userName;
						mqReq.corporateInfo = CorporateInfo.jsonCorporateInfo;

						MNetworkRequest<OBAccountSummary_Resp>(mqReq, ConstantValues.REQUEST_ACCOUNT_SUMMARY, true);
					}
					break;

				case ConstantValues.m_nav_transfer:
					if (!this.GetType().Equals(typeof(TransferServiceActivity)))
					{
						ClearActivity(typeof(TransferServiceActivity));
					}
					break;

				case ConstantValues.m_nav_pay_a_bill:
					if (!this.GetType().Equals(typeof(PaymentServicesActivity)))
					{
						ClearActivity(typeof(PaymentServicesActivity));
					}
					break;

				case ConstantValues.m_nav_chq_mgmt:
					if (!this.GetType().Equals(typeof(ChequeServicesActivity)))
					{
						ClearActivity(typeof(ChequeServicesActivity));
					}
					break;

				case ConstantValues.m_nav_transaction_inquiries:
					if (!this.GetType().Equals(typeof(InquiryServicesActivity)))
					{
						ClearActivity(typeof(InquiryServicesActivity));
					}
					break;

				case ConstantValues.m_nav_tasks:
					if (!this.GetType().Equals(typeof(TaskListActivity)))
					{
						ClearActivity(typeof(TaskListActivity));
					}
					break;

				case ConstantValues.m_nav_setup:
					if (!this.GetType().Equals(typeof(SettingsActivity)))
					{
						ClearActivity(typeof(SettingsActivity));
					}
					break;

				case ConstantValues.m_nav_logout:

					// Runs only when the user presses the positive button of the confirmation
					// dialog.
					Action LogoutAction2 = new Action(() =>
					{
						ServiceHeader mqReq = new ServiceHeader();
						mqReq.serviceDest = ConstantValues.u_logout;
						mqReq.qname = ConstantValues.qn_user_management_logout;
						mqReq.userId = CorporateInfo.userID;
						mqReq.userName = CorporateInfo.userName;
						mqReq.corporateInfo = CorporateInfo.jsonCorporateInfo;

						// Must be set before the request, so that MNetworkRequest does not stop on
						// the offline check and later failures lead to LogoutActivity.
						_logoutRequested = true;
						
						MNetworkRequest<OBLogout_Resp>(mqReq, ConstantValues.REQUEST_USER_LOGOUT, true);
					});

					DialogUtil.ActionDialog(this, ConstantValues.ALERT_LOGOUT_CONFIRMATION, null, base.GetString(Resource.String.ConfirmDialog_Positive), LogoutAction2, base.GetString(Resource.String.ConfirmDialog_Negative));

					break;
			}
			// Runs for every pick, including logout, before the confirmation dialog is answered.
			e.MenuItem.SetChecked(true);
			drawerLayout.CloseDrawers();
		}

		/// <summary>
		/// IndicatorAppear is set at once on the calling thread, and the view work is posted to the
		/// UI thread.
		/// </summary>
		public void FProgressDialog()    //progress dialog
		{
			IndicatorAppear = true;
			this.RunOnUiThread(() =>
			{
				InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
				if (CurrentFocus != null)
				{
					bool hide = imm.HideSoftInputFromWindow(CurrentFocus.WindowToken, HideSoftInputFlags.None);
				}

				FrameLayout frameLayout1 = FindViewById<FrameLayout>(Resource.Id.bank_frameLayout1);
				frameLayout1.Visibility = ViewStates.Visible;
				// The empty handler makes the overlay clickable, so it takes taps meant for views
				// beneath it while loading.
				frameLayout1.Click += (object sender, EventArgs e) =>
				{
				};
				LoaderIndicatorView loaderIndicatorView1 = FindViewById<LoaderIndicatorView>(Resource.Id.loaderIndicatorView1);
				loaderIndicatorView1.Visibility = ViewStates.Visible;

				// Scales from 0 to 1 on both axes with the pivot at the card's left edge (x 0) and
				// bottom (y 1), so the card grows out of its bottom-left corner. The overshoot
				// goes slightly past full size before settling, and FillAfter keeps the final
				// size.
				ScaleAnimation bottomUp = new ScaleAnimation(0, 1,
					 0, 1,
					 Dimension.RelativeToSelf, 0f,
				 Dimension.RelativeToSelf, 1f);
				bottomUp.Duration = CorpConstant.ANIMATION_TIME_DURATION;
				bottomUp.FillAfter = true;
				bottomUp.Interpolator = new OvershootInterpolator(1.0f);

				Android.Support.V7.Widget.CardView cardbank1 = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cardBank1);
				cardbank1.StartAnimation(bottomUp);
			});
		}

		public void ProgressDialogHide()
		{
			this.RunOnUiThread(() =>
			{
				FrameLayout frameLayout1 = FindViewById<FrameLayout>(Resource.Id.bank_frameLayout1);
				LoaderIndicatorView loaderIndicatorView1 = FindViewById<LoaderIndicatorView>(Resource.Id.loaderIndicatorView1);
				frameLayout1.Visibility = ViewStates.Gone;
				loaderIndicatorView1.Visibility = ViewStates.Gone;
				Android.Support.V7.Widget.CardView cardbank1 = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cardBank1);
				cardbank1.ClearAnimation();
			});
			// Cleared on the calling thread, possibly before the posted UI work has hidden the
			// overlay.
			IndicatorAppear = false;
		}

		/// <summary>
		/// ClearTask with NewTask starts the target as the root of a cleared task, so back cannot
		/// return to earlier screens.
		/// </summary>
		public void DeleteHistoryStack(Type nextactivity)   //clear activity history stack
		{
			Intent intent = new Intent(this, nextactivity).AddFlags(ActivityFlags.ClearTask).AddFlags(ActivityFlags.NewTask);
			StartActivity(intent);
			OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
			GC.Collect();
		}

		/// <summary>
		/// ClearTop finishes any activities above an existing instance of the target, so drawer
		/// jumps do not pile up copies.
		/// </summary>
		public void ClearActivity(Type nextactivity)    //clear activity history stack
		{
			Intent intent = new Intent(this, nextactivity).AddFlags(ActivityFlags.ClearTop);
			StartActivity(intent);
			OverridePendingTransition(Resource.Animation.fade_in, Resource.Animation.fade_out);
			GC.Collect();
		}

		public void ClearActivity(Intent nextActivity)    //clear activity history stack
		{
			// AddFlags changes the passed intent itself, so the flag is on the intent that gets
			// started. Unlike the Type overload, this one sets no fade transition and no GC call.
			Intent intent = nextActivity.AddFlags(ActivityFlags.ClearTop);
			StartActivity(nextActivity);
		}

		/// <summary>
		/// Called from the request task, not the UI thread, so timer calls are posted with
		/// RunOnUiThread. Logout and group-list updates never restart the timer here.
		/// </summary>
		public virtual void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier) where T : OBBaseModel
		{
			if (identifier != ConstantValues.REQUEST_USER_LOGOUT && identifier != ConstantValues.REQUEST_UPDATE_GRUOP_LIST)
			{
				if (message.token != null)
				{
					// A reply token with a different lifetime replaces the session timeout before
					// the restart; for example, 300 from the server over a current 600 makes the
					// timer run 300.
					if (message.token.expires_in != SessionTimer.SESSION_TIMEOUT)
					{
						SessionTimer.SESSION_TIMEOUT = message.token.expires_in;
					}
					RunOnUiThread(() =>
					{
						SessionTimer.Restart();
					});
				}
			}

			if (identifier == ConstantValues.REQUEST_USER_LOGOUT)
			{

				RunOnUiThread(() =>
				{
					SessionTimer.Stop();
				});

				// After logout the reply text goes to LogoutActivity as act_script and this screen
				// finishes.
				Intent i = new Intent(this, typeof(LogoutActivity));
				Intent j = i.PutExtra("act_script", message.ToString());
				Intent k = i.AddFlags(ActivityFlags.ClearTop);
				StartActivity(i);
				Finish();
			}

			//MAIN MENU PART
			if (identifier == ConstantValues.REQUEST_ACCOUNT_SUMMARY)
			{
				// The account summary screen gets the reply text and the has_sub flag taken from
				// the reply.
				Intent allinone = new Intent(this, typeof(CorporateAccountSummaryActivityNew));
				allinone.PutExtra(KeyConstants.ACT_SCRIPT, (message as OBAccountSummary_Resp).ToString());
				allinone.PutExtra("has_sub", (message as OBAccountSummary_Resp).hasSubsidiaryAccounts);
				StartActivity(allinone);
			}
		}

		/// <summary>
		/// silentMode skips the progress overlay. Offline, the method shows a network dialog and
		/// returns, unless a logout is in progress, in which case the request is still tried.
		/// </summary>
		protected void MNetworkRequest<T>(ServiceHeader mqRequest, int identifier, bool silentMode = false) where T : OBBaseModel
		{
			// Check for network first, can't try request without network
			if (!RpcHelper.IsNetworkAvailable())
			{
				if (!_logoutRequested)
				{
					DialogUtil.ActionDialog(this, Resources.GetString(Resource.String.activity_send_tac_warning), ConstantValues.ALERT_MSG_NETWORK_ERROR, null, null, null, null, _logoutRequested);
					return;
				}
			}

			// The timer is stopped for the request's duration. It restarts in RequestSuccess when
			// the reply carries a token, or after a rejected reply.
			if (identifier != ConstantValues.REQUEST_USER_LOGOUT && identifier != ConstantValues.REQUEST_UPDATE_GRUOP_LIST)
			{
				RunOnUiThread(() =>
				{
					SessionTimer.Stop();
				});
			}

			Task.Run(() =>
			{
				// Raises the priority of whichever pool thread runs this request.
				Android.OS.Process.SetThreadPriority(ThreadPriority.UrgentDisplay);

				if (!silentMode)
				{
					RunOnUiThread(() =>
					{
						FProgressDialog();
					});
				}

				try
				{
					// Logout and relogin requests keep the header fields the caller set.
					if (identifier != ConstantValues.REQUEST_USER_LOGOUT && identifier != ConstantValues.REQUEST_RELOGIN)
					{
						UpdateServiceHeader(mqRequest);
					}

					// Blocks this background thread until the reply arrives or the call throws.
					var f = RpcHelper.SendAndReceive<T>(mqRequest);

					if (ValidateResponse<T>(f, identifier))
					{
						RequestSuccess(f, mqRequest, identifier);
					}
					else
					{
						// A rejected reply restarts the timer except for the login- and
						// logout-success identifiers.
						if (identifier != ConstantValues.REQUEST_LOGOUT_SUCCESS && identifier != ConstantValues.REQUEST_LOGIN_SUCCESS)
						{
							RunOnUiThread(() =>
							{
								SessionTimer.Restart();
							});
						}
					}
				}
				catch (Exception exception)
				{
					// The exception is caught inside the task, so the task ends normally and the
					// continuation that hides the overlay still runs.
					Android.Util.Log.Error("Failure Type", exception.Message);
					RunOnUiThread(() =>
					{
						RequestOnFailure(exception);
					});
				}
			}).ContinueWith(task => {

				// Update UI from UI thread here
				if (!silentMode)
				{
					// The overlay is hidden only when it was shown, that is, when silentMode is
					// false.
					RunOnUiThread(() =>
					{
						ProgressDialogHide();
					});

				}
			}, TaskScheduler.Current);
		}
		/// <summary>
		/// Copies the signed-in session into the request header; companyCode receives the company
		/// name.
		/// </summary>
		void UpdateServiceHeader(ServiceHeader mqRequest)
		{
			if (mqRequest == null)
			{
				mqRequest = new ServiceHeader();
			}

			// Empty session values (before login) do not overwrite what the caller already set.
			if (!string.IsNullOrEmpty(CorporateInfo.userName))
			{
				// The userName check gates all three fields together, so a session with no user
				// name keeps the caller's userId and companyCode too.
				mqRequest.userId = CorporateInfo.userID;
				mqRequest.userName = CorporateInfo.userName;
				mqRequest.companyCode = CorporateInfo.companyName;
			}
			if (!string.IsNullOrEmpty(CorporateInfo.jsonCorporateInfo))
			{
				mqRequest.corporateInfo = CorporateInfo.jsonCorporateInfo;
			}
		}

		/// <summary>
		/// Returns true only for a non-null reply that has no fault and has an obHeader; every
		/// other reply shows a dialog or a redirect and returns false.
		/// </summary>
		public bool ValidateResponse<T>(T responseData, int currentIdentifier) where T : OBBaseModel
		{
			if (responseData == null)
			{
				// With no reply, a pending logout goes straight to LogoutActivity; otherwise the
				// user sees the generic validation dialog.
				if(_logoutRequested)
				{
					SessionTimer.Stop();
					ClearActivity(typeof(LogoutActivity));
				}
				else
				{
					String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
					DialogUtil.ValidationDialog(this, null, title);
				}
				return false;
			}
			else
			{
				// When GetFaultResponse handles the fault, the method falls through to return
				// false without a second dialog.
				if (responseData.fault != null)
				{
					// A true result means the fault was handled and its own dialog shown; any other
					// fault shows its message here. The reply goes no further (RequestSuccess does
					// not run).
					if (!GetFaultResponse(responseData, currentIdentifier))
					{
						DialogUtil.ActionDialog(this, null, responseData.fault.message);
						return false;
					}
				}
				else if (responseData.obHeader != null)
				{
					// A fault-free reply missing obHeader falls to the generic dialog below.
					return true;
				}
				else {
					String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
					DialogUtil.ActionDialog(this, null, title);
				}
				return false;
			}
		}

		/// <summary>
		/// Checks fault codes first and the request identifier last. For example, an invalid-token
		/// fault shows its message, and the dialog's action clears the session data and opens
		/// LoginActivity.
		/// </summary>
		bool GetFaultResponse<T>(T responseData, int currentIdentifier) where T : OBBaseModel
		{
			Action RunLogoutOnly = () =>
			{
				response = ConstantValues.RESPONSE_SESSION_LOGOUT;
				SessionTimer.Stop();
				ClearActivity(typeof(LogoutActivity));
			};
			Action RunBackToLogin = () =>
			{
				// The permission holder's value goes into CertificatePaths.Current before the
				// session data is cleared.
				CertificatePaths.Current = PermissionListHolder.Permissions;
				CorporateInfo.ClearAllData();
				ClearActivity(typeof(LoginActivity));
			};
			if (ConstantValues.ERR_MSG_INVALID_AUTH_USER.Equals(responseData.fault.code))
			{
				String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
				// For an invalid authenticated user this returns true, so the caller skips its
				// generic fault dialog and only this logout dialog shows.
				DialogUtil.ActionDialog(this, Resources.GetString(Resource.String.DialogMsgTitle), title, null, RunLogoutOnly, null, null, false);
				return true;
			}
			else if (ConstantValues.ERR_AUTH_OTP_MAX_USE.Equals(responseData.fault.code)
				|| ConstantValues.ERR_AUTH_LOGIN_MAX_USE.Equals(responseData.fault.code))
			{
				DialogUtil.ActionDialog(this, Resources.GetString(Resource.String.DialogMsgTitle), responseData.fault.message, null, null, null, null, false);
				return true;
			}
			else if (ConstantValues.ERR_INVALID_TOKEN_CODE.Equals(responseData.fault.code))
			{
				DialogUtil.ActionDialog(this, Resources.GetString(Resource.String.DialogMsgTitle), responseData.fault.message, null, RunBackToLogin, null, null, false);
				return true;
			}
			else if (ConstantValues.ERR_UNKNOWN_EX.Equals(responseData.fault.code))
			{
				DialogUtil.ActionDialog(this, Resources.GetString(Resource.String.DialogMsgTitle), responseData.fault.message, null, RunLogoutOnly, null, null, false);
				return true;
			} else if (currentIdentifier == ConstantValues.REQUEST_VIEW_BILLER) {

				// For a view-biller request, any other fault code shows its message and then logs
				// the user out.
				DialogUtil.ActionDialog(this, null, responseData.fault.message, null, RunLogoutOnly, null, null, false);
				return true;
			}

			// Can't constraint too much, maybe Back-end does not provide code
			return false;
		}

		/// <summary>
		/// Runs on the UI thread. During logout it skips all dialogs and opens LogoutActivity.
		/// </summary>
		protected virtual void RequestOnFailure(Exception e)
		{
			if (_logoutRequested)
			{
				// Not to show dialog, just silently return;
				SessionTimer.Stop();
				ClearActivity(typeof(LogoutActivity));
				return;
			}

			// Only InnerException is checked, so a WebException thrown directly, with no inner
			// one, goes to CustomFailureHandler.
			if (e.InnerException is HttpListenerException
				|| e.InnerException is WebException)
			{

				String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
				DialogUtil.ValidationDialog(this, null, title);
			}
			else if (e.InnerException is TimeoutException)
			{

				String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
				DialogUtil.ValidationDialog(this, null, title);
			}
			else
			{
				CustomFailureHandler(e);
			}
		}

		/// <summary>
		/// Screens can override this for failures other than network and timeout; the base version
		/// shows the same generic dialog.
		/// </summary>
		protected virtual void CustomFailureHandler(Exception e)
		{
			String title = this.Resources.GetString(Resource.String.alert_msg_title_default);
			DialogUtil.ValidationDialog(this, null, title);
		}

		//temporary alert dialog
		/// <summary>
		/// A label text from the string resource of that name.
		/// </summary>
		public string GetLabel(string key)
		{
			// GetIdentifier returns 0 when no string resource has that name, and GetString(0) then
			// throws Resources.NotFoundException.
			return Resources.GetString(Resources.GetIdentifier(key, "string", PackageName));
		}

		/// <summary>
		/// A label text by preference key ("payment.fromTitle"): the string resource named with
		/// underscores for the dots ("payment_fromTitle").
		/// </summary>
		public string GetLabelByPrefKey(string prefKey)
		{
			// Only dots are replaced; the result must match a string resource name exactly.
			return GetLabel(prefKey.Replace('.', '_'));
		}

		public void mAlertDialog(string title, string message, string positiveButton = null, Action positiveAction = null, bool cancelable = false)
		{
			RunOnUiThread(() =>
			{
				// Built and shown on the UI thread, so it can be called from the request task. A
				// null button text falls back to the entrkeyinput string. The dialog is not
				// cancelable by default, so back and outside taps leave it open.
				var ok = new Android.App.AlertDialog.Builder(this).SetTitle(title)
					.SetMessage(message)
					.SetCancelable(cancelable)
					.SetPositiveButton(positiveButton??Resources.GetString(Resource.String.entrkeyinput), (sender, e) => {
						if(positiveAction!=null) positiveAction();
					})
					.Show();
			});
		}
		public override void OnBackPressed()
		{
			// Does not call the base method. While the overlay is up, back is ignored; otherwise
			// the activity finishes directly.
			if (!IndicatorAppear) {
				GC.Collect();
				this.Finish();
			}
		}
	}
}
