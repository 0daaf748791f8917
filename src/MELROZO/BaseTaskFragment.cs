/*
 * Provides a shared base for task detail fragments that show a title above a vertical list of
 * label and value rows. Each subclass supplies the title through getPageTitle and the rows through
 * getDataList. OnCreateView inflates the shared layout, sets the title, and passes the rows to
 * ViewRenderUtil to be drawn into BaseLinearView. Both abstract methods are called during
 * OnCreateView, so a subclass must have its data ready before it calls base.OnCreateView.
 */
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;
using static MELROZO.ViewRenderUtil;

namespace MELROZO
{
    public abstract class BaseTaskFragment : Android.Support.V4.App.Fragment
    {
        private View rootView;
        protected ScrollView LinearScroller;
        protected LinearLayout BaseLinearView;
        private List<LabelText> viewList;

        public abstract string getPageTitle();
        /// <summary>
        /// Called once per OnCreateView; the returned list is rendered in the given order.
        /// </summary>
        public abstract List<LabelText> getDataList();

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);

            // Use this to return your custom view for this Fragment
            rootView = inflater.Inflate(Resource.Layout.cell_fragment_task_detail, container, false); ;
            // Protected so that subclasses can add to or scroll the rendered list after
            // base.OnCreateView returns.
            BaseLinearView = rootView.FindViewById<LinearLayout>(Resource.Id.base_linear_view);
            LinearScroller = rootView.FindViewById<ScrollView>(Resource.Id.linear_scroller);

            // 보고서 명 셋팅.
            TextView pageReportTitle = rootView.FindViewById<TextView>(Resource.Id.page_report_title);
            pageReportTitle.Text = getPageTitle();

            // 데이터 목록 세팅 및 화면 그리기.
            ViewRenderUtil.SetLinenearLabelText((BaseActivity)rootView.Context, getDataList(), BaseLinearView);

            return rootView;
        }
    }
}
