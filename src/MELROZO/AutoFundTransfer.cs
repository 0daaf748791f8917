/*
 * Shows the details of one auto fund transfer task in a fragment. newInstance stores the task as a
 * string argument. OnCreateView inflates the layout, parses that string back into
 * OBGroupTaskCell_Resp as JSON, and has bindingData copy selected entries into string fields.
 * OnViewCreated, which Android calls after OnCreateView returns, then writes those fields into the
 * layout's TextViews, so the fields must be filled before it runs.
 */
using System;

using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Corp_RabbitMQ;

namespace MELROZO
{
    public class AutoFundTransfer : Android.Support.V4.App.Fragment
    {
        View view_main;

        /// <summary>
        /// Each field starts as an empty string, so a key absent from the task detail, or a missing
        /// argument bundle, leaves its TextView blank rather than null.
        /// </summary>
        String no_of_mand = "";
        String status = "";
        String trigger_amount = "";
        String from_account = "";
        String to_A_C_number = "";
        String remarks = "";


        public AutoFundTransfer()
        {

        }

        /// <summary>
        /// The argument holds data.ToString(), and OnCreateView reads it back with JsonConvert, so
        /// the round trip works only when that string is JSON for OBGroupTaskCell_Resp.
        /// </summary>
        public static AutoFundTransfer newInstance(OBGroupTaskCell_Resp data)
        {
            AutoFundTransfer fragment = new AutoFundTransfer();
            Bundle bundle = new Bundle();
            bundle.PutString("TaskPendingList", data.ToString());
            fragment.Arguments = bundle;
            return fragment;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            view_main = inflater.Inflate(Resource.Layout.view_auto_fund_transfer, container, false);

            if (Arguments != null)
            {
                String data = Arguments.GetString("TaskPendingList");

                OBGroupTaskCell_Resp result_data = Newtonsoft.Json.JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(data);

                // Binding happens here, before OnViewCreated reads the fields; doing it any later
                // would leave every TextView showing the empty defaults.
                bindingData(result_data);
            }

            return view_main;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The view passed in is the one OnCreateView returned, view_main, so these lookups
            // find the TextViews of the inflated layout.
            view.FindViewById<TextView>(Resource.Id.tv_from_account).Text = from_account.ToString();
            view.FindViewById<TextView>(Resource.Id.tv_to_account).Text = to_A_C_number.ToString();
            view.FindViewById<TextView>(Resource.Id.tv_amount).Text = trigger_amount.ToString();
            view.FindViewById<TextView>(Resource.Id.tv_transfer_type).Text = no_of_mand.ToString();
            view.FindViewById<TextView>(Resource.Id.tv_remarks).Text = remarks.ToString();
            view.FindViewById<TextView>(Resource.Id.tv_recipient_address).Text = status.ToString();

        }

        private void bindingData(OBGroupTaskCell_Resp respData)
        {
            if (respData != null)
            {

                // Only the Auto_Fund_Transfer dictionary is read, and each value is copied only
                // when its key is present, so absent keys keep the empty default.
                var detail = respData.obTaskDetail.Auto_Fund_Transfer;

                // Key names are case-sensitive and must match the payload exactly, including the
                // spaces of "From Acc No" and "To Acc No".
                if (detail.ContainsKey("No_of_Mand"))
                {
                    no_of_mand = detail["No_of_Mand"];
                }

                if (detail.ContainsKey("Status"))
                {
                    status = detail["Status"];
                }

                if (detail.ContainsKey("Trigger_Amount"))
                {
                    trigger_amount = detail["Trigger_Amount"];
                }


                if (detail.ContainsKey("From Acc No"))
                {
                    from_account = detail["From Acc No"];
                }

                if (detail.ContainsKey("To Acc No"))
                {
                    to_A_C_number = detail["To Acc No"];
                }

                if (detail.ContainsKey("Remarks"))
                {
                    remarks = detail["Remarks"];
                }


            }
        }

    }
}
