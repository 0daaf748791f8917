/*
 * Shows the currency, amount, purpose and remarks of one task's beneficiary. The task travels
 * through the fragment arguments as a string under "data", and Json.NET parses it back in
 * OnCreateView. FillData copies four entries of obTaskDetail.Beneficiary_Info into string fields.
 * OnViewCreated, which runs after OnCreateView returns, writes those fields into four TextViews,
 * so the parsing has to happen in OnCreateView or earlier.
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
    public class BeneficiaryInformation : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// Each field starts as the empty string and stays that way when the arguments are null or
        /// when its key is absent from Beneficiary_Info.
        /// </summary>
        String currency = "";
        String amount = "";
        String purpose = "";
        String remarks = "";
        public BeneficiaryInformation()
        {
        }

        public static BeneficiaryInformation newInstance(Corp_RabbitMQ.OBGroupTaskCell_Resp data)
        {
            BeneficiaryInformation fragment = new BeneficiaryInformation();
            Bundle args = new Bundle();
            // OnCreateView reads the same "data" key, so this string must be JSON that
            // deserializes back into OBGroupTaskCell_Resp.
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
            this.view = inflater.Inflate(Resource.Layout.fragment_bill_payment_beneficiaryinformation, container, false);
            return this.view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.bene_inf_currency).Text = this.currency;
            view.FindViewById<TextView>(Resource.Id.bene_inf_amount).Text = this.amount;
            view.FindViewById<TextView>(Resource.Id.bene_inf_purpose).Text = this.purpose;
            view.FindViewById<TextView>(Resource.Id.bene_inf_remarks).Text = this.remarks;
        }

        void FillData(Corp_RabbitMQ.OBGroupTaskCell_Resp obj)
        {
            if (obj != null)
            {
                // Only obj is null-checked, so obTaskDetail and Beneficiary_Info must both be
                // present or this line throws.
                Dictionary<String, String> v = obj.obTaskDetail.Beneficiary_Info;
                // Every key is checked with ContainsKey before indexing because the Dictionary
                // indexer throws KeyNotFoundException for a missing key. A missing key leaves its
                // field at its earlier value, which is normally the empty string.
                if (v.ContainsKey("Beneficiary_Info_Currency"))
                {
                    this.currency = v["Beneficiary_Info_Currency"];
                }
                if (v.ContainsKey("Beneficiary_Info_Amount"))
                {
                    this.amount = v["Beneficiary_Info_Amount"];
                }
                if (v.ContainsKey("Beneficiary_Info_Purpose"))
                {
                    this.purpose = v["Beneficiary_Info_Purpose"];
                }
                if (v.ContainsKey("Beneficiary_Info_Remarks"))
                {
                    this.remarks = v["Beneficiary_Info_Remarks"];
                }
            }
        }
    }
}
