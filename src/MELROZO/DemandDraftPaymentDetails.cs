/*
 * Shows a demand draft's payment details in a fragment, with the same flow as the beneficiary
 * fragment. newInstance stores the response as a string argument, OnCreateView parses it back from
 * JSON and hands it to SetData, and OnViewCreated later copies the resulting fields into eight
 * TextViews. Unlike the other two fragments, SetData replaces every value whose key is missing
 * from Payment_Details with "NotAvailable". The empty-string defaults therefore remain only when
 * SetData is skipped or receives null.
 */
using System.Collections.Generic;
using Corp_RabbitMQ;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
namespace MELROZO
{
    public class DemandDraftPaymentDetails : Android.Support.V4.App.Fragment
    {
        /// <summary>
        /// Inflated layout returned from OnCreateView; OnViewCreated uses its own parameter
        /// instead, which shadows this field.
        /// </summary>
        Android.Views.View view;
        /// <summary>
        /// All eight fields stay empty when Arguments is null or the parsed response is null,
        /// because SetData then assigns nothing.
        /// </summary>
        private string Payment_Type = "";
        private string Payment_Instrument = "";
        private string Advice_No = "";
        private string Bank_Name = "";
        private string Branch = "";
        private string Payment_Amount_INR = "";
        /// <summary>
        /// Filled from the "Beneficiary Name" key of Payment_Details, which is a different key and
        /// dictionary from the beneficiary fragment's "Beneficiary Account Name".
        /// </summary>
        private string _Beneficiary_Name = "";
        private string Remit_Currency = "";
        public DemandDraftPaymentDetails() { }
        public static DemandDraftPaymentDetails newInstance(OBGroupTaskCell_Resp data)
        {
            DemandDraftPaymentDetails fragment = new DemandDraftPaymentDetails();
            Bundle b = new Bundle();
            // OnCreateView parses this string as JSON into OBGroupTaskCell_Resp, so ToString must
            // yield that JSON form for the details to appear.
            b.PutString("OBGroupTaskCell_Resp", data.ToString());
            fragment.Arguments = b;
            return fragment;
        }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            this.view = inflater.Inflate(Resource.Layout.OBApprove_DDPaymentDetails_Layout, container, false);

            // With no arguments SetData is skipped and every label shows an empty string.
            if (Arguments != null)
            {
                string res = Arguments.GetString("OBGroupTaskCell_Resp");
                SetData(JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(res));
            }
            return this.view;
        }
        /// <summary>
        /// Android runs this after OnCreateView has returned, so the fields SetData assigned are
        /// already in place when they are written to the TextViews.
        /// </summary>
        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated (view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.Payment_type).Text = Payment_Type;
            view.FindViewById<TextView>(Resource.Id.Payment_Instrument).Text = Payment_Instrument;
            view.FindViewById<TextView>(Resource.Id.Advice_No).Text = Advice_No;
            view.FindViewById<TextView>(Resource.Id.Bank_Name).Text = Bank_Name;
            view.FindViewById<TextView>(Resource.Id.Branch).Text = Branch;
            view.FindViewById<TextView>(Resource.Id.Payment_Amount_INR).Text = Payment_Amount_INR;
            view.FindViewById<TextView>(Resource.Id.Beneficiary_Name).Text = _Beneficiary_Name;
            view.FindViewById<TextView>(Resource.Id.Remit_Currency).Text = Remit_Currency;
        }
        /// <summary>
        /// A non-null response must carry obTaskDetail and its Payment_Details dictionary. Example:
        /// a dictionary holding only {"Purpose":"Gift"} gives Payment_Type "Gift" and sets all
        /// seven other fields to "NotAvailable".
        /// </summary>
        void SetData(OBGroupTaskCell_Resp data)
        {
            if (data != null)
            {
                Dictionary<string, string> dic = data.obTaskDetail.Payment_Details;
                // "Purpose" fills Payment_Type and "Payment Details" fills Payment_Instrument; the
                // remaining keys match their field names with spaces for underscores.
                if (dic.ContainsKey("Purpose"))
                {
                    Payment_Type = dic["Purpose"];
                }
                else
                {
                    Payment_Type = "NotAvailable";
                }
                if (dic.ContainsKey("Beneficiary Name"))
                {
                    _Beneficiary_Name = dic["Beneficiary Name"];
                }
                else
                {
                    _Beneficiary_Name = "NotAvailable";
                }
                if (dic.ContainsKey("Payment Details"))
                {
                    Payment_Instrument = dic["Payment Details"];
                }
                else
                {
                    Payment_Instrument = "NotAvailable";
                }
                if (dic.ContainsKey("Advice No"))
                {
                    Advice_No = dic["Advice No"];
                }
                else
                {
                    Advice_No = "NotAvailable";
                }
                if (dic.ContainsKey("Bank Name"))
                {
                    Bank_Name = dic["Bank Name"];
                }
                else
                {
                    Bank_Name = "NotAvailable";
                }
                if (dic.ContainsKey("Branch"))
                {
                    Branch = dic["Branch"];
                }
                else
                {
                    Branch = "NotAvailable";
                }
                // The key must include the " (INR)" suffix exactly, or this falls through to
                // "NotAvailable". The amount is kept as the raw string, with no number parsing or
                // formatting.
                if (dic.ContainsKey("Payment Amount (INR)"))
                {
                    Payment_Amount_INR = dic["Payment Amount (INR)"];
                }
                else
                {
                    Payment_Amount_INR = "NotAvailable";
                }
                if (dic.ContainsKey("Remit Currency"))
                {
                    Remit_Currency = dic["Remit Currency"];
                }
                else
                {
                    Remit_Currency = "NotAvailable";
                }
            }
        }
    }
}
