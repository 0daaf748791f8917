/*
 * Lists the rows of an upload file's detail list in a ListView. newInstance stores the task as a
 * string argument. OnCreateView parses that string back as JSON, and bindingData turns each row
 * dictionary into a FileLimitDto in managementList. OnViewCreated, which runs after OnCreateView,
 * hands that list to a FileLimitAdapter and subscribes to scrolling, so bindingData must have
 * filled managementList by then. The scroll handler only detects reaching the last row and writes
 * a console line.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;

using Corp_RabbitMQ;

namespace MELROZO
{
    public class UploadFileLimit : Android.Support.V4.App.Fragment
    {
        View view_main;
        ListView lst_approve;
        /// <summary>
        /// Filled by bindingData; stays null when there are no arguments or the parsed response is
        /// null.
        /// </summary>
        List<FileLimitDto> managementList;

        /// <summary>
        /// The scroll handler logs only while this is true; it starts out false.
        /// </summary>
        bool isLastItemVisible = false;


        public UploadFileLimit()
        {

        }

        /// <summary>
        /// OnCreateView deserializes this argument with JsonConvert, so data.ToString() has to
        /// produce JSON for OBGroupTaskCell_Resp.
        /// </summary>
        public static UploadFileLimit newInstance(OBGroupTaskCell_Resp data)
        {
            UploadFileLimit fragment = new UploadFileLimit();
            Bundle bundle = new Bundle();
            bundle.PutString("TaskPendingList", data.ToString());
            fragment.Arguments = bundle;
            return fragment;
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            view_main = inflater.Inflate(Resource.Layout.upload_file_status_list, container, false);

            if (Arguments != null)
            {
                String data = Arguments.GetString("TaskPendingList");

                OBGroupTaskCell_Resp result_data = Newtonsoft.Json.JsonConvert.DeserializeObject<OBGroupTaskCell_Resp>(data);

                bindingData(result_data);
            }



            return view_main;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            lst_approve = view.FindViewById<ListView>(Resource.Id.lst_approve);

            // The adapter receives managementList as filled during OnCreateView: one FileLimitDto
            // per detail row, in the order of the rows.
            lst_approve.Adapter = new FileLimitAdapter(this.Activity, managementList);

            lst_approve.Scroll += Lst_approve_Scroll;
        }

        private void bindingData(OBGroupTaskCell_Resp respData)
        {
            if (respData != null)
            {
                // The detail rows are looked up under the upload list's key. The indexer throws if
                // the task has no upload list.
                List<Dictionary<string, string>> list = respData.obTaskDetailList[TaskDetailKeys.UploadFileDetailList];
                managementList = new List<FileLimitDto>();

                // There is one list per output field, and each gains exactly one entry per row, so
                // index i in every list refers to the same row.
                List<string> mol_person_id = new List<string>();
                List<string> total_salary = new List<string>();
                List<string> salary_variable_component = new List<string>();
                List<string> rangeFrom = new List<string>();
                List<string> rangeTo = new List<string>();
                List<string> name = new List<string>();
                List<string> account = new List<string>();
                List<string> status = new List<string>();

                // A missing key adds an empty string instead of skipping, which keeps the lists
                // aligned; for example, rows [{iban:A,status:S}, {status:T}] give account [A, ""]
                // and status [S, T].
                for (int i = 0; i < list.Count; i = i + 1)
                {
                    if (list[i].ContainsKey("employeeUniqueId"))
                    {
                        mol_person_id.Add(list[i]["employeeUniqueId"].ToString());
                    }
                    else
                    {
                        mol_person_id.Add("");
                    }

                    if (list[i].ContainsKey("totalFixedSalary"))
                    {
                        total_salary.Add(list[i]["totalFixedSalary"].ToString());
                    }
                    else
                    {
                        total_salary.Add("");
                    }

                    if (list[i].ContainsKey("totalVariableSalary"))
                    {
                        salary_variable_component.Add(list[i]["totalVariableSalary"].ToString());
                    }
                    else
                    {
                        salary_variable_component.Add("");
                    }

                    if (list[i].ContainsKey("fromDate"))
                    {
                        rangeFrom.Add(list[i]["fromDate"].ToString());
                    }
                    else
                    {
                        rangeFrom.Add("");
                    }

                    if (list[i].ContainsKey("toDate"))
                    {
                        rangeTo.Add(list[i]["toDate"].ToString());
                    }
                    else
                    {
                        rangeTo.Add("");
                    }

                    // The bank-of-employee code feeds the name list, which later becomes
                    // agentbank.
                    if (list[i].ContainsKey("bankOfEmployeeCode"))
                    {
                        name.Add(list[i]["bankOfEmployeeCode"].ToString());
                    }
                    else
                    {
                        name.Add("");
                    }

                    // The IBAN feeds the account list, which later becomes routingcode.
                    if (list[i].ContainsKey("iban"))
                    {
                        account.Add(list[i]["iban"].ToString());
                    }
                    else
                    {
                        account.Add("");
                    }

                    if (list[i].ContainsKey("status"))
                    {
                        status.Add(list[i]["status"].ToString());
                    }
                    else
                    {
                        status.Add("");
                    }
                }

                // Zips the parallel lists back together; all of them have mol_person_id.Count
                // entries, so each index is in range.
                for (int i = 0; i < mol_person_id.Count; i++)
                {
                    managementList.Add(new FileLimitDto()
                    {
                        molpersonid = mol_person_id[i],
                        totalsalary = total_salary[i],
                        salaryvariablecomponent = salary_variable_component[i],

                        fromdate = rangeFrom[i],
                        todate = rangeTo[i],

                        agentbank = name[i],
                        routingcode = account[i],

                        status = status[i],

                    });
                }


            }

        }


        /// <summary>
        /// Runs on every scroll event. For example, with 10 items, count is 9, and the branch is
        /// taken when position 9 is the last one visible and isLastItemVisible is true.
        /// </summary>
        private void Lst_approve_Scroll(object sender, AbsListView.ScrollEventArgs e)
        {
            // Without this guard, an empty list would make count -1, which could equal a last
            // visible position of -1.
            if (lst_approve.Count > 0)
            {
                int lastitem = lst_approve.LastVisiblePosition;
                int count = lst_approve.Count - 1;

                if (lastitem == count && isLastItemVisible)
                {
                    // 執行到來最底部，最後一行要做的事
                    System.Console.WriteLine("=====FileUploadApproveFragment last================");
                }
            }
        }
    }
}
