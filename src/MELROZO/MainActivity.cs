/*
 * Acts as the home screen: it inflates a promotion pager into the base layout, keeps the drawer
 * locked closed, and wires buttons to login, map, settings and a currency converter request. A
 * static runnable advances the pager and reposts itself every six seconds while the activity is
 * resumed. The pager's scroll-state handler wraps the ends so the rotation loops. The converter
 * button sends a network request with identifier 0, and RequestSuccess opens the exchange-rate
 * screen when a response with that identifier arrives. Back shows a confirmation dialog before
 * leaving to the launcher and ending the process.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Net;
using Android.Graphics;
using Android.Support.V4.Widget;
using System;
using Corp_RabbitMQ;
using Java.Lang;
using Android.Support.V4.View;
using Android.Support.V4.App;

namespace MELROZO
{
    [Activity(Theme = "@style/MyMaterialTheme", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class MainActivity : BaseActivity
    {
        private DrawerLayout mDrawerLayout;
        private OBBranchATM_Resp mResponse = null;
        private static ViewPager viewPager;
        private static PagerAdapter mPagerAdapter;
        /// <summary>
        /// These are static so the static scroll runnable can reach them; each OnCreate reassigns
        /// them to the current pager and handler.
        /// </summary>
        private static Handler handler;

        /// <summary>
        /// Moves one page forward and reposts itself, so the single PostDelayed in OnResume keeps
        /// it running until OnPause removes it.
        /// </summary>
        private static Java.Lang.Runnable scroll = new Java.Lang.Runnable(() =>
        {
            viewPager.SetCurrentItem(viewPager.CurrentItem + 1, true);
            handler.PostDelayed(scroll, 6000);
        });

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // An EXIT extra closes this activity at once, unless the intent also carries ClearTop.
            if (Intent.GetBooleanExtra("EXIT", false))
            {
                if ((Intent.Flags & ActivityFlags.ClearTop) == 0)
                {
                    Finish();
                }
            }

            MELROZO.Root.AppCertificateAuthority.UpdateSSLCertificate(this);

            var fragmentContainer = FindViewById<LinearLayout>(Resource.Id.fragmentContainer);
            View view = LayoutInflater.Inflate(Resource.Layout.flash_promotion_new_fragment, fragmentContainer, true);

            mDrawerLayout = (DrawerLayout)FindViewById(Resource.Id.drawerLayout);
            // While locked closed, the drawer cannot be swiped open on this screen.
            mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed);

            FindViewById<TextView>(Resource.Id.fragmentHeader).Text = "";
            FindViewById<LinearLayout>(Resource.Id.fragmentPanel).Visibility = ViewStates.Gone;

            Button PersonalBtn = FindViewById<Button>(Resource.Id.personalBtn);
            Button CurrencyConverterBtn = FindViewById<Button>(Resource.Id.currenceConverterBtn);
            Button FindUsBtn = FindViewById<Button>(Resource.Id.findUsBtn);

            handler = new Handler();
            mPagerAdapter = new CastHelpers.PagerFragmentAdapter(FragmentManager);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            viewPager.Adapter = mPagerAdapter;

            viewPager.PageScrollStateChanged += delegate (object sender, ViewPager.PageScrollStateChangedEventArgs e) 
            {
                // Acts only once a scroll settles: landing on page 0 jumps to page 4, and landing
                // on page 5 jumps to page 1. So the auto-advance from page 4 to 5 continues at
                // page 1.
                if (e.State == ViewPager.ScrollStateIdle)
                {
                    if (((ViewPager)sender).CurrentItem == 0)
                    {
                        ((ViewPager)sender).SetCurrentItem(4, true);
                    }

                    if (((ViewPager)sender).CurrentItem == 5)
                    {
                        ((ViewPager)sender).SetCurrentItem(1, true);
                    }
                }
            };

            PersonalBtn.Click += (sender, e) =>
            {
                StartActivity(typeof(LoginActivity));
            };

            CurrencyConverterBtn.Click += (sender, e) =>
            {
                // The header routes the request to the support destination and API queue, with
                // empty user fields.
                ServiceHeader Header = new ServiceHeader()
                {
                    serviceDest = ServiceConstant.RABBITMQ_SUPP,
                    qname = ServiceConstant.RABBITMQ_BOAPIQUEUE,
                    userId = string.Empty,
                    userName = string.Empty
                };
               // Identifier 0 is what RequestSuccess checks to recognise the forex response.
               MNetworkRequest<OBForex_Resp>(Header, 0);
            };

            FindUsBtn.Click += delegate
            {
                Intent intent = new Intent(this, typeof(GmapOne));
                StartActivity(intent);
            };

            home_flag = true;
            var NearbyUnitsBtn = FindViewById<Button>(Resource.Id.NearbyUnitsBtn);

            NearbyUnitsBtn.Click += (sender, e) =>
            {
                StartActivity(typeof(ZAdvanceSettings));
            };
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Starts the first auto-advance six seconds after the screen resumes.
            handler.PostDelayed(scroll, 6000);
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Removing the callback stops the self-reposting runnable while the screen is not in
            // the foreground.
            handler.RemoveCallbacks(scroll);
        }

        public override void OnBackPressed()
        {
            var title = "EXIT";
            var content = Resources.GetString(Resource.String.confirm_exit);

            // Runs only if the user confirms: it finishes the activity, brings the launcher to the
            // front, then terminates the process.
            Action action = new Action(() =>
            {
                Finish();
                Intent a = new Intent(Intent.ActionMain);
                a.AddCategory(Intent.CategoryHome);
                a.AddFlags(ActivityFlags.ClearTop);
                StartActivity(a);
                JavaSystem.Exit(0);
            });

            // The dialog is posted through RunOnUiThread so it is built on the UI thread.
            RunOnUiThread(() =>
            {
                DialogUtil.ActionDialog(this, title, content, GetString(Resource.String.ok), action, GetString(Resource.String.btn_cancel));
            });
        }

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);

            if (identifier == 0)
            {
                // The cast goes through object because T is an open generic parameter and cannot
                // be cast to OBForex_Resp directly.
                OBForex_Resp resp = (OBForex_Resp)(object)message;
                // The response is passed as its string form, with online_request set to true for
                // the exchange-rate screen.
                Intent i = new Intent(this, typeof(ExchangeRateActivity)).PutExtra("response", resp.ToString()).PutExtra("online_request", true);
                StartActivity(i);
            }
        }
    }
}
