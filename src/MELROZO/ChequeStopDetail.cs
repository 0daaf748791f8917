/*
 * Shows a stop cheque payment task using the base task fragment layout. newInstance stores the
 * task as a string argument. OnCreateView parses that argument from JSON and fills viewList from
 * the Stop_Cheque_Payment dictionary, then hands control to BaseTaskFragment.OnCreateView. The
 * base reads the title and the rows through getPageTitle and getDataList and renders them. The
 * rows use the same Const key as the displayed label and as the dictionary key.
 */
using System.Collections.Generic;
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
    public class ChequeStopDetail : BaseTaskFragment
    {
        private View rootView;
        private List<LabelText> viewList;

        public static ChequeStopDetail newInstance(OBGroupTaskCell_Resp data)
        {
            ChequeStopDetail fragment = new ChequeStopDetail();
            Bundle args = new Bundle();
            args.PutString(Const.BUNDLE_KEY_DATA, data.ToString());

            fragment.Arguments = args;

            return fragment;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Parsing comes before the base call because the base reads getDataList while it builds
        /// the view. A null Arguments leaves viewList null when the base reads it.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // 메인 화면에서 넘어온 값 받아옴.
            if (Arguments != null)
            {
                string jsonString = Arguments.GetString(Const.BUNDLE_KEY_DATA);
                OBGroupTaskCell_Resp result = JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(jsonString);
                ProcessingBackOfficeData(result);
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        private void ProcessingBackOfficeData(OBGroupTaskCell_Resp data)
        {
            Dictionary<string, string> tempData;
            // A fresh list is created on each call, so a null task or an absent
            // Stop_Cheque_Payment dictionary produces zero rows.
            this.viewList = new List<LabelText>();
            if (data != null)
            {
                if (data.obTaskDetail != null && data.obTaskDetail.Stop_Cheque_Payment != null)
                {
                    tempData = data.obTaskDetail.Stop_Cheque_Payment;
                    
                    // Four rows are added in this fixed order: account, cheque number range,
                    // comments, image status.
                    this.viewList.Add(new LabelText(Const.ACC_NO, ZENREBEXStringUtil.TryToGetValue(tempData, Const.ACC_NO)));
                    this.viewList.Add(new LabelText(Const.CHEQUE_NUMBER_RANGE, ZENREBEXStringUtil.TryToGetValue(tempData, Const.CHEQUE_NUMBER_RANGE)));
                    this.viewList.Add(new LabelText(Const.COMMENTS, ZENREBEXStringUtil.TryToGetValue(tempData, Const.COMMENTS)));
                    this.viewList.Add(new LabelText(Const.IMAGE_ATTACHED_STATUS, ZENREBEXStringUtil.TryToGetValue(tempData, Const.IMAGE_ATTACHED_STATUS)));
                }

            }
        }

        public override string getPageTitle()
        {
            return Const.task_monitoring_repot_stop_cheque_payment;
        }

        public override List<LabelText> getDataList()
        {
            return this.viewList;
        }
    }
}
