/*
 * Shows the summary of one uploaded file task in a fragment. newInstance stores the task as a
 * string argument. OnCreateView inflates the layout, parses that string as JSON into
 * OBGroupTaskCell_Resp, and has bindingData copy entries of its View_Upload_File dictionary into
 * string fields. OnViewCreated, which Android calls after OnCreateView, then writes the fields
 * into nine TextViews, so binding has to finish first.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using Corp_RabbitMQ;

namespace MELROZO
{
    public class ViewUploadFile : Android.Support.V4.App.Fragment
    {
        View view_main;

        /// <summary>
        /// All fields default to an empty string, so a missing key or missing arguments leave the
        /// matching TextView blank.
        /// </summary>
        String file_name = "";

        String file_status = "";

        String address = "";
        String company_name = "";
        String customer_number = "";

        String cutoff_time = "";
        String number_of_instructions = "";
        String status = "";
        String total_transaction_amount = "";

        public ViewUploadFile()
        {

        }

        /// <summary>
        /// The argument is data.ToString(), read back with JsonConvert in OnCreateView, so it needs
        /// to be JSON for OBGroupTaskCell_Resp.
        /// </summary>
        public static ViewUploadFile newInstance(OBGroupTaskCell_Resp data)
        {
            ViewUploadFile fragment = new ViewUploadFile();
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

            view_main = inflater.Inflate(Resource.Layout.view_upload_file, container, false);

            if (Arguments != null)
            {
                String data = Arguments.GetString("TaskPendingList");

                OBGroupTaskCell_Resp result_data = Newtonsoft.Json.JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(data);

                // Runs before OnViewCreated reads the fields; once it returns, only keys present
                // in the payload have replaced the empty defaults.
                bindingData(result_data);
            }

            return view_main;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The view here is view_main, the layout OnCreateView returned, so these ids resolve
            // inside that inflated layout.
            view.FindViewById<TextView>(Resource.Id.tv_file_name).Text = file_name;
            view.FindViewById<TextView>(Resource.Id.tv_file_status).Text = file_status;

            view.FindViewById<TextView>(Resource.Id.tv_address).Text = address;
            view.FindViewById<TextView>(Resource.Id.tv_company_name).Text = company_name;
            // The customer number is shown in the TextView whose id is tv_company_number.
            view.FindViewById<TextView>(Resource.Id.tv_company_number).Text = customer_number;

            view.FindViewById<TextView>(Resource.Id.tv_cutoff_time).Text = cutoff_time;
            view.FindViewById<TextView>(Resource.Id.tv_number_of_instructions).Text = number_of_instructions;
            view.FindViewById<TextView>(Resource.Id.tv_status).Text = status;
            view.FindViewById<TextView>(Resource.Id.tv_total_transaction_amount).Text = total_transaction_amount;

        }

        private void bindingData(OBGroupTaskCell_Resp respData)
        {
            if (respData != null)
            {
                // Keys are case-sensitive and mix spaced and underscored forms ("File Name" beside
                // "File_Status"), so each must match the payload exactly.
                Dictionary<String, String> detail = respData.obTaskDetail.View_Upload_File;

                if (detail.ContainsKey("File Name"))
                {
                    file_name = detail["File Name"];
                }

                if (detail.ContainsKey("File_Status"))
                {
                    file_status = detail["File_Status"];
                }

                if (detail.ContainsKey("Address"))
                {
                    address = detail["Address"];
                }

                if (detail.ContainsKey("Company_Name"))
                {
                    company_name = detail["Company_Name"];
                }

                if (detail.ContainsKey("Customer_Number"))
                {
                    customer_number = detail["Customer_Number"];
                }

                if (detail.ContainsKey("Cutoff_Time"))
                {
                    cutoff_time = detail["Cutoff_Time"];
                }

                // The payload's record count is shown as the number of instructions.
                if (detail.ContainsKey("Total Record"))
                {
                    number_of_instructions = detail["Total Record"];
                }

                if (detail.ContainsKey("Status"))
                {
                    status = detail["Status"];
                }

                // The payload's total amount fills the total transaction amount field.
                if (detail.ContainsKey("Total Amount"))
                {
                    total_transaction_amount = detail["Total Amount"];
                }

            }

        }
    }
}
