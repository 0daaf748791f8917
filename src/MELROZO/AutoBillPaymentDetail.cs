/*
 * Shows the detail fields of an automatic bill payment task in a fragment with a fixed layout.
 * newInstance stores the task response as a string argument. OnCreateView parses that argument
 * back from JSON into OBGroupTaskCell_Resp, and ProcessingBackOfficeData copies selected
 * dictionary entries into string fields. OnViewCreated, which Android calls after OnCreateView
 * returns, then writes those fields into the matching TextViews. Because the fields are filled in
 * OnCreateView and read in OnViewCreated, that call order must be kept.
 */
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


using Corp_RabbitMQ;
using Newtonsoft.Json;
using static MELROZO.ViewRenderUtil;

namespace MELROZO
{
    // 공과금 자동 입금
    public class AutoBillPaymentDetail : Android.Support.V4.App.Fragment
    {
        private View rootView;

        /// <summary>
        /// Each field starts as an empty string, so a key missing from the task dictionary shows as
        /// a blank TextView, not as stale or null text.
        /// </summary>
        string acc_no = "";
        string acc_name = "";
        string acc_bal = "";
        string merchant_name = "";
        string stop_dt = "";
        string upd_date = "";
        string dape_type = "";
        string comments = "";


        /// <summary>
        /// The string from data.ToString() is later parsed with JsonConvert in OnCreateView, so the
        /// two must agree on a JSON form of OBGroupTaskCell_Resp.
        /// </summary>
        public static AutoBillPaymentDetail newInstance(OBGroupTaskCell_Resp data)
        {
            AutoBillPaymentDetail fragment = new AutoBillPaymentDetail();
            Bundle args = new Bundle();
            args.PutString(Const.BUNDLE_KEY_DATA, data.ToString());

            fragment.Arguments = args;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // Use this to return your custom view for this Fragment
            rootView = inflater.Inflate(Resource.Layout.fragment_back_office_auto_bill_payment, container, false);

            // 메인 화면에서 넘어온 값 받아옴.
            if (Arguments != null)
            {
                // When Arguments is null this block is skipped, all fields keep their empty
                // defaults, and the layout is shown blank.
                string jsonString = Arguments.GetString(Const.BUNDLE_KEY_DATA);
                OBGroupTaskCell_Resp result = JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(jsonString);
                ProcessingBackOfficeData(result);
            }

            return rootView;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            // The view passed here is the rootView returned by OnCreateView, so the IDs below are
            // looked up in fragment_back_office_auto_bill_payment.
            base.OnViewCreated(view, savedInstanceState);

            // 여기서 하나씩 화면에 뿌려준다.
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_acc_no).Text = acc_no;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_acc_name).Text = acc_name;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_acc_bal).Text = acc_bal;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_merchant_name).Text = merchant_name;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_stop_dt).Text = stop_dt;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_upd_date).Text = upd_date;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_dape_type).Text = dape_type;
            view.FindViewById<TextView>(Resource.Id.autobill_payment_item_comments).Text = comments;
        }

        /// <summary>
        /// Reads only the Auto_Bill_Payment_Details dictionary. Each field is overwritten only when
        /// its key exists, so a partial dictionary fills some fields and leaves the rest empty.
        /// </summary>
        private void ProcessingBackOfficeData(OBGroupTaskCell_Resp data)
        {
            if (data != null)
            {
                var tempData = data.obTaskDetail.Auto_Bill_Payment_Details;
                // This lookup uses a literal key, while the other fields use Const values, so a
                // change to the server's key text must be made here directly.
                if (tempData.ContainsKey("From Acc No")) { acc_no = tempData["From Acc No"]; }
                if (tempData.ContainsKey(Const.ACC_NAME)) { acc_name = tempData[Const.ACC_NAME]; }
                if (tempData.ContainsKey(Const.ACC_BAL)) { acc_bal = tempData[Const.ACC_BAL]; }
                if (tempData.ContainsKey(Const.MERCHANT_NAME)) { merchant_name = tempData[Const.MERCHANT_NAME]; }
                if (tempData.ContainsKey(Const.STOP_DT)) { stop_dt = tempData[Const.STOP_DT]; }
                if (tempData.ContainsKey(Const.UPD_DATE)) { upd_date = tempData[Const.UPD_DATE]; }
                if (tempData.ContainsKey(Const.DAPE_TYPE)) { dape_type = tempData[Const.DAPE_TYPE]; }
                if (tempData.ContainsKey(Const.COMMENTS)) { comments = tempData[Const.COMMENTS]; }
            }
        }
    }
}
