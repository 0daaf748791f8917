/*
 * Shows account mini-statement entries in a ListView with an empty-state message, and asks the
 * hosting activity for more entries when the user scrolls to the bottom. The constructor that
 * takes data also stores the list and account number as JSON in the fragment arguments. When the
 * framework recreates the fragment through the empty constructor, OnCreateView reads them back
 * from there. Reaching the last row sets a loading flag and calls the activity's OnLoadMore.
 * UpdateFragment later clears the flag on the UI thread, appends or replaces rows and refreshes
 * the adapter.
 */
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;
using Android.Widget;
using DialogFragment = Android.Support.V4.App.DialogFragment;
using Fragment = Android.Support.V4.App.Fragment;

namespace MELROZO.Root.AccountSummary
{
    public class TransactionHistoryFragment : Fragment
    {
        private List<MiniStatement> _data;
        public ListView _cardList;
        private TextView _textView;
        private MiniStatementAdaptor _adaptor;
        private string _accNum;
        private bool _loading = false;

        public TransactionHistoryFragment()
        {
        }

        /// <summary>
        /// Arguments keep a serialized copy, so the list and account number outlive the fields if
        /// the fragment is rebuilt through the parameterless constructor.
        /// </summary>
        public TransactionHistoryFragment(List<MiniStatement> data, string accNum = "")
        {
            _data = data;
            _accNum = accNum;
            var args = new Bundle();
            args.PutString("items", Newtonsoft.Json.JsonConvert.SerializeObject(data));
            args.PutString("accNum", accNum);
            Arguments = args;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
                   Bundle savedInstanceState){

            var content = base.OnCreateView(inflater, container, savedInstanceState);
            var view = inflater.Inflate(Resource.Layout.miniStatementLayout, container, false);

            this._cardList = view.FindViewById<ListView>(Resource.Id.lstMiniStatementHistory);
            _textView = view.FindViewById<TextView>(Resource.Id.emptyMiniStatement);
            // The fields are restored from Arguments only when no data was passed in directly, as
            // after recreation.
            if (_data == null && Arguments != null)
            {
                _data = Newtonsoft.Json.JsonConvert.DeserializeObject<List<MiniStatement>>(Arguments.GetString("items"));
                _accNum = Arguments.GetString("accNum");
            }

            // An empty or whitespace account number leaves load-more off, so the list never pages.
            if (!string.IsNullOrWhiteSpace(_accNum))
            {
                _cardList.Scroll += CardList_Scroll;
            }

            _adaptor = new MiniStatementAdaptor(Activity, _data);
            this._cardList.Adapter = _adaptor;

            return view;
        }

        private void CardList_Scroll(object sender, AbsListView.ScrollEventArgs e)
        {
            if (_cardList.Count > 1)
            {
                // With 20 rows this fires once LastVisiblePosition reaches 19, and it can fire
                // again on each scroll event while the bottom stays visible.
                if (_cardList.LastVisiblePosition == (_cardList.Count - 1))
                {
                    // The flag blocks repeat requests until a reply arrives.
                    if (_loading)
                    {
                        return;
                    }
                    // Cleared when the reply reaches UpdateFragment.
                    _loading = true;
                    ((CurrentAccountMiniStatementActivity)Activity).OnLoadMore();
                }
            }
        }

        public void UpdateFragment(List<MiniStatement> data, bool hasData, bool clear = false)
        {
            Activity.RunOnUiThread(() => {
            _loading = false;
            _textView.Visibility = ViewStates.Invisible;
                // An empty reply with hasData false shows the empty text and leaves the rows
                // untouched. With hasData true it falls through and only refreshes.
                if (!data.Any())
                {
                    if (!hasData)
                    {
                        _textView.Visibility = ViewStates.Visible;
                        return;
                    }
                   
                }

                // With clear set, the reply replaces the existing rows instead of being appended
                // to them.
                if(clear)
                    _data.Clear();

                _data.AddRange(data);
                _adaptor.NotifyDataSetChanged();
            });
        }
    }
}
