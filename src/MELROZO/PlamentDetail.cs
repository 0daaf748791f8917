/*
 * Shows the details of one placement task: type, status, profit disposition, principal amount,
 * tenor, deposit currency and the instruction upon maturity. The task goes through the fragment
 * arguments as a string. Json.NET parses it in OnCreateView right after the layout is inflated,
 * and FillData copies entries of obTaskDetail.Placement_Details into string fields. OnViewCreated
 * then writes each field into a TextView in the fragment_depositdetail layout.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;

namespace MELROZO
{
    public class PlamentDetail : Android.Support.V4.App.Fragment
    {
        View view;
        /// <summary>
        /// These fields have no initializer, so each one is null unless FillData finds its key.
        /// maturityInstruction is the only field that FillData always sets when obj is non-null.
        /// </summary>
        String type;
        String status;
        String profitDisposition;
        String principalAmount;
        String tenor;
        String depositCCY;
        String maturityInstruction;

        public PlamentDetail()
        {
        }

        public static PlamentDetail newInstance(Corp_RabbitMQ.OBGroupTaskCell_Resp data)
        {
            PlamentDetail fragment = new PlamentDetail();
            Bundle args = new Bundle();
            // OnCreateView reads this string back under the same "data" key and deserializes it as
            // JSON, so ToString must produce JSON for OBGroupTaskCell_Resp.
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
            this.view = inflater.Inflate(Resource.Layout.fragment_depositdetail, container, false);
            // When the arguments are null, FillData is skipped and every TextView receives a null
            // field.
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
            view.FindViewById<TextView>(Resource.Id.deposittype).Text = this.type;
            // The status field goes to the view whose id is depositCCY, and the depositCCY field
            // goes to the view whose id is principalCCY.
            view.FindViewById<TextView>(Resource.Id.depositCCY).Text = this.status;
            view.FindViewById<TextView>(Resource.Id.depositinstruction).Text = this.profitDisposition;
            view.FindViewById<TextView>(Resource.Id.depositAmount).Text = this.principalAmount;
            view.FindViewById<TextView>(Resource.Id.depositTenor).Text = this.tenor;
            view.FindViewById<TextView>(Resource.Id.principalCCY).Text = this.depositCCY;
            view.FindViewById<TextView>(Resource.Id.maturityinstruction).Text = this.maturityInstruction;
        }

        /// <summary>
        /// Requires obj.obTaskDetail and Placement_Details to be non-null. A field whose key is
        /// missing keeps its value.
        /// </summary>
        void FillData(Corp_RabbitMQ.OBGroupTaskCell_Resp obj)
        {
            if (obj != null)
            {
                Dictionary<String, String> v = obj.obTaskDetail.Placement_Details;
                if (v.ContainsKey("Type"))
                {
                    this.type = v["Type"];
                }
                if (v.ContainsKey("Transaction_Status"))
                {
                    this.status = v["Transaction_Status"];
                }
                if (v.ContainsKey("Profit Disposition"))
                {
                    this.profitDisposition = v["Profit Disposition"];
                }
                if (v.ContainsKey("Principal Amount"))
                {
                    this.principalAmount = v["Principal Amount"];
                }
                if (v.ContainsKey("Tenor"))
                {
                    this.tenor = v["Tenor"];
                }
                if (v.ContainsKey("Deposit_CCY"))
                {
                    this.depositCCY = v["Deposit_CCY"];
                }
                // Unlike the other keys, a missing "Instruction Upon Maturity" sets the field to
                // "N/A" instead of leaving it unchanged. When the key is present, its value is
                // also written to the console.
                if (v.ContainsKey("Instruction Upon Maturity"))
                {
                    this.maturityInstruction = v["Instruction Upon Maturity"];
                    System.Console.WriteLine(String.Format("XXXXXXXXXXXXXXXXXXXXXXXXXXX{0}", this.maturityInstruction));
                }
                else
                {
                    this.maturityInstruction = "N/A";
                }
            }
        }
    }
}
