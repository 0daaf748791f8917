/*
 * First step of releasing a task. It reads an OBTaskRelease_Resp from "jsonresult" and shows its
 * app name, transaction type, status and app number. On button press, it stores the memo field
 * text in Tempdata2 and opens ReleaseTaskTwo with the updated object as text.
 */
using System;
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Corp_RabbitMQ;
using Android.Views.InputMethods;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class ReleaseTaskOne : BaseActivity
    {
        public ReleaseTaskOne()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            LinearLayout llMainContent = FindViewById<LinearLayout>(Resource.Id.llMainContent);
            View childView = LayoutInflater.Inflate(Resource.Layout.layout_BaseData, llMainContent, true);

            TextView txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
            // Keeps the keyboard closed when the screen opens, even with the memo field present.
            this.Window.SetSoftInputMode(SoftInput.StateAlwaysHidden);
            txtTitle.Text = Resources.GetString(Resource.String.wf_doc_prefix3);
            FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.Drawer_View).Menu.FindItem(Resource.Id.nav_WorkFlow).SetChecked(true);
            FindViewById<TextView>(Resource.Id.txtCategory).Visibility = ViewStates.Gone;

            string jsonResult = this.Intent.GetStringExtra("jsonresult");
            // Local object captured by the click delegate; each press overwrites Tempdata2 with
            // the current memo text.
            var mCurrent = Newtonsoft.Json.JsonConvert.DeserializeObject<OBTaskRelease_Resp>(jsonResult);

            Button btnRelease = FindViewById<Button>(Resource.Id.btnTransmit);

            btnRelease.Click += delegate
            {
                Intent returnIntent = new Intent(this, typeof(ReleaseTaskTwo));
                mCurrent.Tempdata2 = this.FindViewById<EditText>(Resource.Id.edTranxMemo).Text;
                Intent putretintent = returnIntent.PutExtra("jsonresult", mCurrent.ToString());
                // This screen is not finished, so returning from ReleaseTaskTwo lands back here
                // with the memo still filled in.
                this.StartActivity(returnIntent);

            };

            TextView tvAppName = FindViewById<TextView>(Resource.Id.AppName);
            TextView tvTxMode = FindViewById<TextView>(Resource.Id.TxMode);
            TextView tvTxStatus = FindViewById<TextView>(Resource.Id.TxStatus);
            TextView tvAppNumber = FindViewById<TextView>(Resource.Id.AppNumber);

            tvAppName.Text = mCurrent.appName;
            tvTxMode.Text = mCurrent.tranxType;
            tvTxStatus.Text = mCurrent.taskStatus;
            // appNum is not text, so it is converted for display.
            tvAppNumber.Text = mCurrent.appNum.ToString();

        }

    }
}
