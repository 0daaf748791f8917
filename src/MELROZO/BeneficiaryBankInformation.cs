/*
 * Shows the beneficiary bank's name and SWIFT/BIC code for one task. newInstance stores the task
 * as a string argument, and OnCreateView parses it back with Json.NET. FillData then copies two
 * entries of its Beneficiary_Bank_Info dictionary into fields, and OnViewCreated writes those
 * fields into two TextViews. FillData must run before OnViewCreated, because the views are filled
 * only from the fields.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;
using System.Text;

namespace MELROZO
{
    public class BeneficiaryBankInformation : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// Both fields start as the empty string, and the TextViews show that when the arguments
        /// are null or a key is missing.
        /// </summary>
        String bankname = "";
        String swiftbic = "";
        public BeneficiaryBankInformation()
        {
        }

        public static BeneficiaryBankInformation newInstance(Corp_RabbitMQ.OBGroupTaskCell_Resp data)
        {
            BeneficiaryBankInformation fragment = new BeneficiaryBankInformation();
            Bundle args = new Bundle();
            // OnCreateView parses this string as JSON into the same type, so the ToString result
            // must be JSON that Json.NET can deserialize back into OBGroupTaskCell_Resp.
            args.PutString("data", data.ToString());
            fragment.Arguments = args;
            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            if (this.Arguments != null)
            {
                string jsonstr = this.Arguments.GetString("data");
                Corp_RabbitMQ.OBGroupTaskCell_Resp data = Newtonsoft.Json.JsonConvert.DeserializeObject<Corp_RabbitMQ.OBGroupTaskCell_Resp>(jsonstr);
                FillData(data);
            }
            this.view = inflater.Inflate(Resource.Layout.fragment_bill_payment_beneficiarybankinformation, container, false);
            return this.view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.benebank_inf_name).Text = this.bankname;
            view.FindViewById<TextView>(Resource.Id.benebank_inf_swiftbic).Text = this.swiftbic;
        }

        void FillData(Corp_RabbitMQ.OBGroupTaskCell_Resp obj)
        {
            if (obj != null)
            {
                // Only obj is checked for null here, so obTaskDetail and Beneficiary_Bank_Info
                // must both be non-null or this line throws.
                Dictionary<String, String> v = obj.obTaskDetail.Beneficiary_Bank_Info;
                // ContainsKey guards each lookup because the Dictionary indexer throws on a
                // missing key, and a missing key leaves its field as it was.
                if (v.ContainsKey("Name"))
                {
                    this.bankname = v["Name"];
                }
                if (v.ContainsKey("SWIFT/BIC"))
                {
                    this.swiftbic = v["SWIFT/BIC"];
                }
            }
        }
    }
}
