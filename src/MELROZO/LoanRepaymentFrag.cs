/*
 * Shows a list of loan repayment history entries. When an account number is set, it asks the
 * hosting LoanRepaymentHistory activity for more entries once the user scrolls to the last row.
 * The list and account number are stored in the fragment arguments as JSON and a string, so they
 * can be restored after the parameterless constructor is used. The activity then passes each
 * fetched page to UpdateFragment, which appends it to the shared list and clears the loading flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace MELROZO
{
    public class LoanRepaymentFrag : Android.Support.V4.App.Fragment
    {
        List<LoanRepaymentHistoryDto> mList;
        public ListView _cardList;
        TextView textnotfound;
        LoanRepaymentHistoryAdapter mAdapter;
        string accNumber;
        /// <summary>
        /// Stops a second page request while one is pending; the scroll handler sets it, and only a
        /// non-empty page arriving in UpdateFragment clears it.
        /// </summary>
        bool IsLoading = false;

        /// <summary>
        /// Used when the system recreates the fragment; the list and account number are then read
        /// from Arguments in OnCreateView.
        /// </summary>
        public LoanRepaymentFrag()
        {
        }

        public LoanRepaymentFrag(List<LoanRepaymentHistoryDto> data, string accNum = "")
        {
            mList = data;
            accNumber = accNum;
            Bundle args = new Bundle();
            // The list is serialized so OnCreateView can rebuild it whenever mList is null, as
            // after recreation.
            args.PutString("items", JsonConvert.SerializeObject(data));
            args.PutString("accNum", accNum);
            Arguments = args;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var ignored = base.OnCreateView(inflater, container, savedInstanceState);
            View view = inflater.Inflate(Resource.Layout.customer_list, container, false);
            _cardList = view.FindViewById<ListView>(Resource.Id.listView);
            textnotfound = view.FindViewById<TextView>(Resource.Id.prod_item_notfound);
            if (mList == null && Arguments != null)
            {
                mList = JsonConvert.DeserializeObject<List<LoanRepaymentHistoryDto>>(Arguments.GetString("items"));
                accNumber = Arguments.GetString("accNum");
            }

            if (!String.IsNullOrWhiteSpace(accNumber))
            {
                // Paging is wired only when an account number exists; without one the list never
                // asks for more.
                _cardList.Scroll += (object sender, AbsListView.ScrollEventArgs e) =>
                {
                    if (_cardList.Count > 0)
                    {
                        // Triggers when the last adapter row is on screen, e.g. with 20 rows once
                        // LastVisiblePosition reaches 19.
                        if (_cardList.LastVisiblePosition == _cardList.Count - 1)
                        {
                            if (IsLoading)
                            {
                                return;
                            }
                            IsLoading = true;
                            // Call bind data for more data
                            ((LoanRepaymentHistory)Activity).OnLoadMore();
                        }
                    }
                };
            }

            mAdapter = new LoanRepaymentHistoryAdapter(Activity, mList);
            _cardList.Adapter = mAdapter;

            return view;
        }

        public void UpdateFragment(List<LoanRepaymentHistoryDto> data, bool clear = false)
        {
            // Views and the adapter may only be changed on the UI thread, and callers may be on
            // another thread.
            Activity.RunOnUiThread(() =>
            {
                textnotfound.Visibility = ViewStates.Gone;
                // An empty page shows the not-found text and leaves the list and IsLoading as they
                // were.
                if (data.Any())
                {
                    if (clear)
                    {
                        // With clear set, the new page replaces the whole list; otherwise it is
                        // appended after the existing rows.
                        mList.Clear();
                    }
                    mList.AddRange(data);

                    // Counts entries that are distinct under the type's equality, used only for a
                    // debug log line.
                    int cc = mList.Distinct().Count();
                    Android.Util.Log.WriteLine(Android.Util.LogPriority.Debug, "", cc.ToString());

                    mAdapter.NotifyDataSetChanged();
                    IsLoading = false;
                    return;
                }
                textnotfound.Visibility = ViewStates.Visible;
            });
        }
    }
}
