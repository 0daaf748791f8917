/*
 * Shows the processing history of one task as a list. OnCreate inflates the shared list container,
 * sets the page title, hides the click_menu view, and marks perform_action_4 as checked in the
 * navigation menu. It then parses an OBTaskDetail_Resp from the JSON intent extra.
 * GenerateViewData turns each history entry into one group of label and value rows, and
 * HorizontalTextLabelListAdapter displays one group per list item.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using Corp_RabbitMQ;

using static MELROZO.ViewRenderUtil;

namespace MELROZO
{
    [Activity(Label = "TaskHistory", Theme = "@style/MyMaterialTheme")]
    public class TaskHistory : BaseActivity
    {
        private OBGroupTask_Resp taskData;

        public TaskHistory()
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var mainLinearLayout = FindViewById<LinearLayout>(Resource.Id.container_frame);
            var containerView = this.LayoutInflater.Inflate(Resource.Layout.view_container_list, mainLinearLayout, true);

            // 공통 >> 제목
            TextView pageTitle = FindViewById<TextView>(Resource.Id.page_title);
            pageTitle.Text = Const.TASK_HISTORY_TITLE;

            // 공통 >> 뒤로 가기 버튼.
            FindViewById<TextView>(Resource.Id.click_menu).Visibility = ViewStates.Invisible;

            var navigationView = this.FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view_menu);
            navigationView.Menu.FindItem(Resource.Id.perform_action_4).SetChecked(true);

            // The starting intent must carry the task detail as a JSON string under
            // BUNDLE_KEY_DATA.
            OBTaskDetail_Resp result = JsonConvert.DeserializeObject<OBTaskDetail_Resp>(this.Intent.GetStringExtra(Const.BUNDLE_KEY_DATA));

            ListView lv = FindViewById<ListView>(Resource.Id.my_task_detail_list);
            lv.Adapter = new HorizontalTextLabelListAdapter(this, GenerateViewData(result));
        }

        /// <summary>
        /// Returns an empty outer list, never null, when the data is null, has no history list, or
        /// has zero entries.
        /// </summary>
        public List<List<LabelText>> GenerateViewData(OBTaskDetail_Resp data)
        {
            List<List<LabelText>> viewResultList = new List<List<LabelText>>();
            if (data != null)
            {
                if (data.obTaskHistoryList != null)
                {
                    if (data.obTaskHistoryList.Count > 0) // 들어온 작업 내용이 있을 경우에만.
                    {
                        foreach (var listItem in data.obTaskHistoryList)
                        {
                            // Each history entry gets its own inner list of five rows. For
                            // example, 3 entries produce 3 inner lists with 15 LabelText items in
                            // total.
                            List<LabelText> viewList = new List<LabelText>();
                            viewList.Add(new LabelText(Const.ACTION, listItem.action));
                            viewList.Add(new LabelText(Const.PROCESSED_BY, listItem.processedBy));
                            viewList.Add(new LabelText(Const.SUBMITTED_TO, listItem.submittedTo));
                            viewList.Add(new LabelText(Const.LAST_UPDATE_DT_TIME, listItem.updtDtTime));
                            viewList.Add(new LabelText(Const.REMARK, listItem.remark));

                            viewResultList.Add(viewList);
                        }
                    }
                }
            }

            return viewResultList;
        }
    }
}
