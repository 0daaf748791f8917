/*
 * Shows the details of one bill-payment task: payee, service code, status, time, reference, amount
 * and a timepoint value. newInstance stores the task as a string argument. OnCreateView inflates
 * the layout, parses the argument with Json.NET, and FillData maps entries of
 * obTaskDetail.Bill_Payment_Details onto seven string fields. OnViewCreated then copies each field
 * into a TextView, so a field set after that point would not appear on screen.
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
    public class BillPaymentDetail : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// All seven fields start empty, and a field whose key is absent stays empty on screen. The
        /// field names don't match their source keys: for example, transactionname holds "Payee
        /// Name" and messgaetype holds "Amount".
        /// </summary>
        string transactionname = "";
        string type = "";
        string status = "";
        string pendingseq = "";
        string remark = "";
        string messgaetype = "";
        string createtime = "";
        public BillPaymentDetail()
        {
        }

        public static BillPaymentDetail newInstance(Corp_RabbitMQ.OBGroupTaskCell_Resp data)
        {
            BillPaymentDetail fragment = new BillPaymentDetail();
            Bundle args = new Bundle();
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
            // The layout is inflated before FillData here, but FillData touches only fields, so
            // this order does not change what is shown.
            this.view = inflater.Inflate(Resource.Layout.fragment_nationalfundtranfer, container, false);
            if (this.Arguments != null)
            {
                string jsonstr = this.Arguments.GetString("data");
                Corp_RabbitMQ.OBGroupTaskCell_Resp data = Newtonsoft.Json.JsonConvert.DeserializeObject<Corp_RabbitMQ.OBGroupTaskCell_Resp>(jsonstr);
                FillData(data);
            }
            
            return this.view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
            view.FindViewById<TextView>(Resource.Id.transactionname).Text = this.transactionname;
            view.FindViewById<TextView>(Resource.Id.type).Text = this.type;
            view.FindViewById<TextView>(Resource.Id.nationalfundtransfer_status).Text = this.status;
            view.FindViewById<TextView>(Resource.Id.pendingseq).Text = this.pendingseq;
            view.FindViewById<TextView>(Resource.Id.nationalfundtransfer_remark).Text = this.remark;
            view.FindViewById<TextView>(Resource.Id.messagetype).Text = this.messgaetype;
            view.FindViewById<TextView>(Resource.Id.createtime).Text = this.createtime;
        }

        void FillData(Corp_RabbitMQ.OBGroupTaskCell_Resp obj)
        {
            if(obj != null)
            {
                // Only obj is null-checked, so obTaskDetail and Bill_Payment_Details must be
                // non-null or this line throws.
                Dictionary<String, String> v = obj.obTaskDetail.Bill_Payment_Details;
                if (v.ContainsKey("Payee Name"))
                {
                    this.transactionname = v["Payee Name"];
                }
                if (v.ContainsKey("Payee Service Code"))
                {
                    this.type = v["Payee Service Code"];
                }
                if (v.ContainsKey("Transaction_Status"))
                {
                    this.status = v["Transaction_Status"];
                }
                if (v.ContainsKey("Transfer On"))
                {
                    // A "Transfer On" value that matches the Constants.NumberAndPoint pattern is
                    // shown as it is. Any other value goes through MFormatter.ConvertEpochTime,
                    // and its result is shown instead.
                    if (new System.Text.RegularExpressions.Regex(Constants.NumberAndPoint).IsMatch(v["Transfer On"].ToString()))
                    {
                        this.createtime = v["Transfer On"].ToString();
                    }
                    else
                    {
                        this.createtime = Corp_RabbitMQ.MFormatter.ConvertEpochTime(v["Transfer On"].ToString());
                    }
                }
                // A missing key leaves the field empty rather than throwing, because each lookup
                // is guarded by ContainsKey.
                if (v.ContainsKey("Reference 1"))
                {
                    this.remark = v["Reference 1"];
                }
                // The key "Amount" is used exactly as it appears in Bill_Payment_Details.
                if (v.ContainsKey("Amount"))
                {
                    this.messgaetype = v["Amount"];
                }
                if (v.ContainsKey("timepoint_time"))
                {
                    // The "timepoint_time" entry ends up in the TextView whose id is pendingseq.
                    this.pendingseq = v["timepoint_time"];
                }
            }
        }
    }
}
