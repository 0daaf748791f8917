/*
 * Turns label/value data into list rows and into fragments that display them. LabelTextManager
 * converts dictionaries or reference lists into LabelTextDto lists and turns escaped "\n"
 * sequences into HTML line breaks. It serializes the result to JSON and stores it in a fragment's
 * arguments under "key1", with "key2" marking charges data. The fragments deserialize that JSON
 * and pass it to the adapters here. HorizontalLabelTextAdapter builds one row per inner list by
 * placing each pair's view side by side, and VerticalLabelTextAdapter renders each pair as a label
 * plus a value whose HTML is reduced to plain text.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Newtonsoft.Json;
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Text;
using static Corp_RabbitMQ.ObTaskLayout;
using Android.Graphics;
using Android.Util;
using Android.Content;


namespace MELROZO
{
    /// <summary>
    /// One label and its value. DataValue may contain HTML such as "&lt;br /&gt;". Json.NET
    /// rebuilds it through the constructor by matching its parameter names to the properties, which
    /// lets it pass through fragment arguments as JSON.
    /// </summary>
    public class LabelTextDto
    {
        public LabelTextDto(string DataLabel, string DataValue)
        {
            this.DataLabel = DataLabel;
            this.DataValue = DataValue;
        }

        string _DataLabel;
        string _DataValue;

        public string DataLabel
        {
            get
            {
                return _DataLabel;
            }
            set
            {
                _DataLabel = value;
            }
        }
        public string DataValue
        {
            get
            {
                return _DataValue;
            }
            set
            {
                _DataValue = value;
            }
        }

    }

    /// <summary>
    /// Each item is a whole list of pairs, shown together as one row.
    /// </summary>
    public class HorizontalLabelTextAdapter : BaseAdapter<List<LabelTextDto>>
    {


        readonly List<List<LabelTextDto>> _items;
        readonly Android.App.Activity _context;


        public HorizontalLabelTextAdapter(Android.App.Activity context, List<List<LabelTextDto>> items)
        {
            _context = context;
            _items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override List<LabelTextDto> this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            List<LabelTextDto> item = _items[position];
            View view = convertView;
            if (view == null)
            {
                view = _context.LayoutInflater.Inflate(Resource.Layout.HorizontalLabelTextRecyclerRow, null);
            }

            // A horizontal-mode VerticalLabelTextAdapter serves only as a view factory here. Each
            // cell is created fresh, because a null convertView is passed, and added to the row's
            // LinearLayout.
            var s = new VerticalLabelTextAdapter(_context, item, true);
            var HorizontalAddressLayout = view.FindViewById<LinearLayout>(Resource.Id.HorizontalAddressLayout);
            // A recycled row still holds the cells of the group it showed before. For example, a
            // row reused for a 2-pair group after a 3-pair group would otherwise show 5 cells.
            HorizontalAddressLayout.RemoveAllViews();

            // Adds cells in list order. An empty group leaves the row empty.
            for (int i = 0; i < s.Count; i++)
            {
                HorizontalAddressLayout.AddView(s.GetView(i, null, HorizontalAddressLayout));
            }

            return view;

        }

    }

    public class VerticalLabelTextAdapter : BaseAdapter<LabelTextDto>
    {
        readonly List<LabelTextDto> _items;
        readonly Android.App.Activity _context;
        /// <summary>
        /// Chooses which row layout is inflated: the side-by-side cell or the vertical row.
        /// </summary>
        readonly bool _isHorizontal;

        public VerticalLabelTextAdapter(Android.App.Activity context, List<LabelTextDto> items, bool isHorizontal = false)
        {
            _context = context;
            _items = items;
            _isHorizontal = isHorizontal;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override LabelTextDto this[int position]
        {
            get { return _items[position]; }
        }

        public override int Count
        {
            get { return _items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            LabelTextDto item = _items[position];
            View view = convertView;
            if (view == null)
            {
                // The layout is chosen only when inflating. A passed-in convertView keeps the
                // layout it already has, so it must come from an adapter in the same mode.
                if (_isHorizontal)
                {
                    view = _context.LayoutInflater.Inflate(Resource.Layout.HorizontalSubLabelTextRow, null);
                }
                else
                {
                    view = _context.LayoutInflater.Inflate(Resource.Layout.VerticalLabelTextRecyclerRow, null);

                }
            }
           
            view.FindViewById<TextView>(Resource.Id.lblData).Text = item.DataLabel;
            // Html.FromHtml parses the markup and ToString keeps only the text. For example, an
            // input "A\nB" becomes "A<br />B" in GenerateList and then displays as A, a line
            // break, and B.
            view.FindViewById<TextView>(Resource.Id.txtData).Text = Html.FromHtml(item.DataValue).ToString();
            return view;

        }

    }

    public static class LabelTextManager
    {

        /// <summary>
        /// Makes one pair per dictionary entry, in enumeration order. The two-character sequence
        /// backslash-n in a value becomes "&lt;br /&gt;". A null value throws at Replace.
        /// </summary>
        public static List<LabelTextDto> GenerateList(Dictionary<string, string> dataList)
        {
            List<LabelTextDto> l = new List<LabelTextDto>();

            foreach (var item in dataList)
            {
                l.Add(new LabelTextDto(item.Key, item.Value.Replace("\\n", "<br />")));
            }

            return l;
        }
        /// <summary>
        /// Does the same as the dictionary overload, but reads the key and value fields of each
        /// ObTabReference.
        /// </summary>
        public static List<LabelTextDto> GenerateList_v2(List<ObTabReference> dataList)
        {
            List<LabelTextDto> l = new List<LabelTextDto>();

            foreach (var item in dataList)
            {
                l.Add(new LabelTextDto(item.key, item.value.Replace("\\n", "<br />")));
            }

            return l;
        }

        /// <summary>
        /// Converts each dictionary in turn, keeping indexes, so dataList[i] becomes the i-th
        /// horizontal row.
        /// </summary>
        public static List<List<LabelTextDto>> GenerateList(List<Dictionary<string, string>> dataList)
        {
            List<List<LabelTextDto>> l = new List<List<LabelTextDto>>();

            for (int i = 0; i < dataList.Count; i++)
            {
                l.Add(GenerateList(dataList[i]));
            }

            return l;
        }


        /// <summary>
        /// Stores the JSON under "key1" and false under "key2", so VerticalLabelTextFragment reads
        /// it as LabelTextDto JSON. Returns the same fragment it was given.
        /// </summary>
        static T CreateBase<T>(T fragment, string data) where T : Android.Support.V4.App.Fragment
        {
            var bundle = new Bundle();
            bundle.PutString("key1", data);
            bundle.PutBoolean("key2", false);
            fragment.Arguments = bundle;
            return fragment;
        }

        /// <summary>
        /// Same as the overload above, but lets the caller set the "key2" flag.
        /// </summary>
        static T CreateBase<T>(T fragment, string data, bool isTabCharges) where T : Android.Support.V4.App.Fragment
        {
            var bundle = new Bundle();
            bundle.PutString("key1", data);
            bundle.PutBoolean("key2", isTabCharges);
            fragment.Arguments = bundle;
            return fragment;
        }

        /// <summary>
        /// Converts the references to LabelTextDto first, so the JSON matches the non-charges path.
        /// </summary>
        public static VerticalLabelTextFragment CreateVerticalFragment(List<ObTabReference> dataList)
        {
            var fragment = CreateBase(new VerticalLabelTextFragment(), JsonConvert.SerializeObject(GenerateList_v2(dataList)));
            return fragment;
        }

        /// <summary>
        /// Serializes the charges unchanged. Passing true makes VerticalLabelTextFragment
        /// deserialize them as ObTabCharges and use TabChargesAdapter.
        /// </summary>
        public static VerticalLabelTextFragment CreateVerticalFragment(List<ObTabCharges> dataList)
        {
            var fragment = CreateBase(new VerticalLabelTextFragment(), JsonConvert.SerializeObject(dataList), true);
            return fragment;
        }

        /// <summary>
        /// The page of a task's tab whose title names a detail section of the task, or null when the
        /// title names none (the tab then shows its own references).
        /// </summary>
        public static Android.Support.V4.App.Fragment CreateSectionFragment(string tabTitle, Corp_RabbitMQ.OBGroupTaskCell_Resp task)
        {
            // Titles must match exactly, including case and spacing.
            switch (tabTitle)
            {
                case "View Upload File": return ViewUploadFile.newInstance(task);
                case "Upload File Limit": return UploadFileLimit.newInstance(task);
                // This is the only case built here from task data rather than a newInstance call.
                // It shows the upload file detail list as horizontal rows.
                case "Upload File Records": return CreateHorizontalFragment(task.obTaskDetailList["obUploadFileDetailList"]);
                case "File Error Detail": return FileErrorDetail.newInstance(task);
                case "LTT View Detail": return LTTViewDetail.newInstance(task);
                case "Placement Detail": return PlamentDetail.newInstance(task);
                case "Cheque Book Request": return ChequeBookDetail.newInstance(task);
                case "Stop Cheque Payment": return ChequeStopDetail.newInstance(task);
                case "Time Deposit Details": return TimeDepositDetails.newInstance(task);
                case "Time Deposit Product Detail": return TimeDepositProductDetail.newInstance(task);
                case "Time Deposit Disposition": return TimeDiposition.newInstance(task);
                case "Beneficiary Information": return BeneficiaryInformation.newInstance(task);
                case "Beneficiary Bank Information": return BeneficiaryBankInformation.newInstance(task);
                case "Demand Draft Beneficiary": return DemandDraftBeneInfo.newInstance(task);
                case "Demand Draft Payment Details": return DemandDraftPaymentDetails.newInstance(task);
                case "Demand Draft Transfer Details": return DemandDraftTransferDetails.newInstance(task);
                case "Manager Cheque Transfer Details": return ManagerChequeTransferDetails.newInstance(task);
                case "Transfer Details": return TransferDetail.newInstance(task);
                case "Fund Transfer Details": return FundTransferDetail.newInstance(task);
                case "Auto Fund Transfer": return AutoFundTransfer.newInstance(task);
                case "Auto Bill Payment Details": return AutoBillPaymentDetail.newInstance(task);
                case "Bill Payment Details": return BillPaymentDetail.newInstance(task);
                case "Loan Repayment Details": return LoanRepaymentDetails.newInstance(task);
                case "Charges Details": return ChargesDetails.newInstance(task);
            }
            return null;
        }

        public static HorizontalLabelTextFragment CreateHorizontalFragment(List<Dictionary<string, string>> dataList)
        {
            // Each dictionary in the list becomes one row of the fragment.
            var fragment = CreateBase(new HorizontalLabelTextFragment(), JsonConvert.SerializeObject(GenerateList(dataList)));
            return fragment;
        }
    }


}
