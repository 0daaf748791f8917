/*
 * Shows a cheque book request task using the base task fragment layout. newInstance stores the
 * task as a string argument. OnCreateView parses it from JSON and builds viewList before
 * delegating to BaseTaskFragment.OnCreateView, which then reads the title and viewList through the
 * overrides. Each row uses one Const key as both its label and its lookup key in the
 * Cheque_Book_Request dictionary.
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
using MELROZO;

namespace MELROZO
{
    public class ChequeBookDetail : BaseTaskFragment
    {
        private List<LabelText> viewList;

        public static ChequeBookDetail newInstance(OBGroupTaskCell_Resp data)
        {
            ChequeBookDetail fragment = new ChequeBookDetail();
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
        /// The data has to be processed before base.OnCreateView runs, because the base calls
        /// getDataList during that call. If Arguments is null, viewList is never assigned and is
        /// still null when the base asks for it.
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
            // The list is created before the null checks, so a null task or a missing
            // Cheque_Book_Request yields an empty list with no rows, not a null one.
            this.viewList = new List<LabelText>();
            if (data != null)
            {
                if (data.obTaskDetail != null && data.obTaskDetail.Cheque_Book_Request != null)
                {
                    tempData = data.obTaskDetail.Cheque_Book_Request;

                    // The row order here (account, branch, count, comments, image status) is the
                    // order shown on screen.
                    this.viewList.Add(new LabelText(Const.ACC_NO, ZENREBEXStringUtil.TryToGetValue(tempData, Const.ACC_NO)));
                    this.viewList.Add(new LabelText(Const.BRANCH, ZENREBEXStringUtil.TryToGetValue(tempData, Const.BRANCH)));
                    this.viewList.Add(new LabelText(Const.NO_OF_CHEQUE_BOOK, ZENREBEXStringUtil.TryToGetValue(tempData, Const.NO_OF_CHEQUE_BOOK)));
                    this.viewList.Add(new LabelText(Const.COMMENTS, ZENREBEXStringUtil.TryToGetValue(tempData, Const.COMMENTS)));
                    this.viewList.Add(new LabelText(Const.IMAGE_ATTACHED_STATUS, ZENREBEXStringUtil.TryToGetValue(tempData, Const.IMAGE_ATTACHED_STATUS)));
                }

            }
        }

        public override string getPageTitle()
        {
            return Const.task_monitoring_repot_cheque_book_request;
        }

        /// <summary>
        /// Returns the list built by ProcessingBackOfficeData, so it is meaningful only after
        /// OnCreateView has started.
        /// </summary>
        public override List<LabelText> getDataList()
        {
            return this.viewList;
        }
    }
}
