/*
 * Builds a list of label/value pairs for a fund-transfer task and hands it to BaseTaskFragment
 * through getDataList, with getPageTitle supplying "Transfer Details" as the page title.
 * newInstance stores the task as a string argument. OnCreateView parses it with Json.NET, and
 * FillData fills the list before view creation is passed to the base class.
 */
using System;
using System.Text;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Corp_RabbitMQ;

namespace MELROZO
{
    public class FundTransferDetail : BaseTaskFragment
    {
        View view;
        /// <summary>
        /// This list is null until FillData runs; after that it holds either no entries or exactly
        /// seven.
        /// </summary>
        List<LabelText> dataList;

        public FundTransferDetail()
        {
        }

        public static FundTransferDetail newInstance(OBGroupTaskCell_Resp data)
        {
            FundTransferDetail fragment = new FundTransferDetail();
            Bundle args = new Bundle();
            // OnCreateView deserializes this string as JSON into OBGroupTaskCell_Resp, so it must
            // be JSON for that type.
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
            if (this.Arguments != null)
            {
                string jsonstr = this.Arguments.GetString("data");
                OBGroupTaskCell_Resp data = Newtonsoft.Json.JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(jsonstr);
                FillData(data);
            }

            // FillData runs before this call, so getDataList already returns the filled list while
            // the base class builds the view.
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);
        }

        void FillData(OBGroupTaskCell_Resp obj)
        {
            // A new list is created on every call. If obj, obTaskDetail or Fund_Transfer_Details
            // is null, it stays empty rather than null.
            dataList = new List<LabelText>();
            if(obj != null)
            {
                if(obj.obTaskDetail != null)
                {
                    if(obj.obTaskDetail.Fund_Transfer_Details != null)
                    {
                        Dictionary<String, String> v = obj.obTaskDetail.Fund_Transfer_Details;

                        dataList.Add(new LabelText("Type", ZENREBEXStringUtil.TryToGetValue(v, "Type")));
                        dataList.Add(new LabelText("Status", ZENREBEXStringUtil.TryToGetValue(v, "Status")));
                        // Three labels differ from their source keys: "Remark" reads "Remarks",
                        // "Method" reads "Transfer Option" and "Requested Amount" reads
                        // "Conversion Amount". The entries appear in the order they are added.
                        dataList.Add(new LabelText("Remark", ZENREBEXStringUtil.TryToGetValue(v, "Remarks")));
                        dataList.Add(new LabelText("Method", ZENREBEXStringUtil.TryToGetValue(v, "Transfer Option")));
                        dataList.Add(new LabelText("Currency", ZENREBEXStringUtil.TryToGetValue(v, "Currency")));
                        dataList.Add(new LabelText("Requested Amount", ZENREBEXStringUtil.TryToGetValue(v, "Conversion Amount")));
                        dataList.Add(new LabelText("Purpose of Payment", ZENREBEXStringUtil.TryToGetValue(v, "Purpose of Payment")));
                    }
                }
            }
        }

        public override List<LabelText> getDataList()
        {
            return dataList;
        }   

        public override String getPageTitle()
        {
            return "Transfer Details";
        }
    }
}
