/*
 * Shows a session summary at logout and ends the session on request. The last job's reply arrives
 * as JSON in the act_script extra, and it decides whether the transactions button opens
 * Allactivities with that same JSON. The logout button and Back run the same steps: permissions
 * are reset from PermissionListHolder, CorporateInfo is cleared, and DeleteHistoryStack leads to
 * LoginActivity.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using CastHelpers;


namespace MELROZO
{
	[Activity (Label = "LogoutActivity", Theme="@style/MyMaterialTheme")]			
	public class LogoutActivity : BaseActivity
	{
		DrawerLayout mDrawerLayout;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			home_flag = true;

			var activityContent = FindViewById<LinearLayout> (Resource.Id.activityContent);
			LayoutInflater.Inflate (Resource.Layout.Logout, activityContent);

			FindViewById<LinearLayout>(Resource.Id.drawerLeftContent).Visibility = ViewStates.Gone;
			FindViewById<TextView>(Resource.Id.textTitle).Text = "LOGOUT";

			mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerLayout);
			mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

			string lastJobRes = Intent.GetStringExtra("act_script");
			// When no "act_script" extra is given, resp stays null and the transactions button
			// does nothing.
			string jsonString = lastJobRes ?? "Data Not Available";
		    var currentTime = DisplayUtil.ConvertUTCToLocalTimeZone(DateTime.UtcNow, "yyyy-MM-dd HH:mm:ss",
                Corp_RabbitMQ.MFormatter.FORMAT_DATETIME);
		    // The start time is the LoginTime string set on login success, and the end time is now
		    // in the same format, so TimeCalculate can compare the two.
		    FindViewById<TextView>(Resource.Id.activeDateTime_R).Text = CorporateInfo.LoginTime;
			FindViewById<TextView>(Resource.Id.lastActiveDateTime_R).Text = currentTime;

			try
			{
				FindViewById<TextView>(Resource.Id.sessionDuration_R).Text = Corp_RabbitMQ.MFormatter.TimeCalculate(CorporateInfo.LoginTime, currentTime);
			}
			catch
			{
				// Any exception from TimeCalculate leaves a zero duration instead of stopping the
				// screen from opening.
				FindViewById<TextView>(Resource.Id.sessionDuration_R).Text = "00:00:00";
			}
		
			var okButton = FindViewById<Button>(Resource.Id.okButton);
			// Deserializing only when the extra exists keeps the Data Not Available text out of
			// the JSON parser. The click handler needs a non-null resp, so that text is never
			// passed on either.
			Corp_RabbitMQ.OBLogout_Resp resp = lastJobRes != null
				? Newtonsoft.Json.JsonConvert.DeserializeObject<Corp_RabbitMQ.OBLogout_Resp>(jsonString)
				: null;

			if (resp != null) {
				if (resp.obHeader != null) {
					// With a null obHeader the button keeps its enabled state from the layout, but
					// the click handler still does nothing for an empty or missing list.
					okButton.Enabled = resp.obTransactionDetailList != null && resp.obTransactionDetailList.Count > 0;
				}
			}

			okButton.Click += delegate {
				if (resp != null) {
					if (resp.obTransactionDetailList != null) {
						if (resp.obTransactionDetailList.Count > 0) {
							var intent = new Intent (this, typeof(Allactivities));
							intent.PutExtra ("CC_DATA", jsonString);
							this.StartActivity (intent);
						}
					}
				}
			};

			FindViewById<Button>(Resource.Id.logout).Click += delegate {
				CertificatePaths.PermissionInfo = PermissionListHolder.Permissions;
				CorporateInfo.ClearAllData ();
				this.DeleteHistoryStack (typeof(LoginActivity));
			};

		}

        public override void OnBackPressed()
        {
            CertificatePaths.PermissionInfo = PermissionListHolder.Permissions;
            CorporateInfo.ClearAllData();
            DeleteHistoryStack(typeof(LoginActivity));
        }
 }
}
