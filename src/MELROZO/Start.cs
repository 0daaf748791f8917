/*
 * Launcher splash screen that shows the splash layout and logs the app's version name and code. It
 * then waits about 2.9 seconds on a background thread before switching back to the UI thread. From
 * there it either shows a non-cancelable No Connection dialog or opens MainActivity and finishes
 * itself. NoHistory keeps the splash out of the back stack.
 */
using System;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.IO;

using Newtonsoft.Json.Linq;



using System.Security.Cryptography;


namespace MELROZO
{
    [Activity(MainLauncher = true, NoHistory = true, Theme = "@style/MyMaterialTheme", ScreenOrientation = ScreenOrientation.Portrait)]
    public class Start : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            
            base.OnCreate(savedInstanceState);
            // Window features must be requested before SetContentView, or Android throws.
            RequestWindowFeature(WindowFeatures.NoTitle);
            RequestWindowFeature(WindowFeatures.ActionBar);
            // Create your application here
            SetContentView(Resource.Layout.MELROZO_SplashScreenActivity);
           

            PackageInfo pInfo = PackageManager.GetPackageInfo(PackageName, PackageInfoFlags.MetaData);

            System.Diagnostics.Debug.WriteLine("Version Name = "+pInfo.VersionName+", Version Code = "+pInfo.VersionCode);

            bool noDataConnection = false;

            new Thread(new ThreadStart(delegate ()
            {
                // Sleeping on a separate thread keeps the UI thread free to draw the splash during
                // the wait.
                Thread.Sleep(2900);


                // Dialogs and StartActivity must run on the UI thread, hence the switch back from
                // the sleeping thread.
                RunOnUiThread(() =>
                {

                    if (noDataConnection)
                    {
                        var alert = new AlertDialog.Builder(this);
                        alert.SetTitle("No Connection")
                            .SetMessage("")
                            .SetCancelable(false)
                            .SetPositiveButton("OK", (EventHandler<DialogClickEventArgs>)((sender, args) =>
                            {
                                OnBackPressed();
                            }));

                        alert.Create().Show();
                    }
                    else
                    {
                        StartActivity(typeof(MainActivity));
                        // Finish closes the splash once MainActivity has been started.
                        Finish();
                    }

                });

            })).Start();
        }
    }
}
