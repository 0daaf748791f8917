/*
 * Implements the subsidiary loan screens: a loan accounts page and a repayment history page
 * reached from it. SubsidaryLoanAccountsActivity inflates the statements layout into the shared
 * content frame, relabels it, hides its footer and wires the repayment button to start
 * SubsidaryLoanRepaymentHistory. That activity builds five identical
 * SubsidaryLoanRepaymentHistoryDto rows in code and hands them to
 * SubsidaryLoanRepaymentHistoryAdapter. The adapter binds each row's three strings onto a loan
 * card view. Each activity must inflate its layout into content_frame before looking up the label
 * and list views it contains.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using System.Collections.Generic;

namespace MELROZO
{
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidaryLoanAccountsActivity : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The window resizes when the soft keyboard opens, so the keyboard does not cover the
            // layout.
            Window.SetSoftInputMode(SoftInput.AdjustResize);

            LinearLayout contentView = FindViewById<LinearLayout>(Resource.Id.content_frame);
            View view = LayoutInflater.Inflate(Resource.Layout.Statements, contentView, true);

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            IMenuItem nav_dashboard = navigationView.Menu.FindItem(Resource.Id.nav_dashboard).SetChecked(true);

            TextView screen_lbl = FindViewById<TextView>(Resource.Id.tv_stetement_lbl);
            screen_lbl.Text = "Subsidiary Loan Accounts";

            TextView txt1 = FindViewById<TextView>(Resource.Id.tv_footer_stetements);
            txt1.Visibility = ViewStates.Gone;

            Button btnRepayment = FindViewById<Button>(Resource.Id.but_loan_repayment);
            // Each tap starts a new repayment history activity, and no loan account is selected or
            // passed to it.
            btnRepayment.Click += delegate
            {
                StartActivity(typeof(SubsidaryLoanRepaymentHistory));
            };

        }
    }

    /// <summary>
    /// Holds one repayment row as preformatted display strings. The adapter shows them as given
    /// without parsing, so a value such as "2,500.00" keeps its separator.
    /// </summary>
    public class SubsidaryLoanRepaymentHistoryDto
    {
        public string Paymentdate { get; set; }
        public string osbalance { get; set; }
        public string loanpayment { get; set; }
    }

    [Android.App.Activity(Label = "CustomAdopter")]

    public class SubsidaryLoanRepaymentHistoryAdapter : BaseAdapter<SubsidaryLoanRepaymentHistoryDto>
    {
        /// <summary>
        /// The adapter keeps a reference to the caller's list instead of a copy, so Count and the
        /// indexer reflect whatever that list holds.
        /// </summary>
        List<SubsidaryLoanRepaymentHistoryDto> items;
        Activity context;
        public SubsidaryLoanRepaymentHistoryAdapter(Activity context, List<SubsidaryLoanRepaymentHistoryDto> items)
        {
            this.context = context;
            this.items = items;
        }
        /// <summary>
        /// The row id is the position itself, so an id stays tied to a row only while the list
        /// order does not change.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override SubsidaryLoanRepaymentHistoryDto this[int position]
        {
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        /// <summary>
        /// Binds the item at the given position onto a card view. A position outside the list
        /// throws from the list indexer.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            SubsidaryLoanRepaymentHistoryDto item = items[position];
            View view = convertView;
            if (view == null)// no view to re-use, create new
                view = context.LayoutInflater.Inflate(Resource.Layout.AccountLoanCardview, null);

            // All three labels are written on every call, so a recycled view never keeps text from
            // the row it showed before. The card's labels have other names: the payment date goes
            // into eff_date_lbl, the outstanding balance into mat_date_lbl and the payment amount
            // into int_rate_lbl.
            view.FindViewById<TextView>(Resource.Id.eff_date_lbl).Text = item.Paymentdate;
            view.FindViewById<TextView>(Resource.Id.mat_date_lbl).Text = item.osbalance;
            view.FindViewById<TextView>(Resource.Id.int_rate_lbl).Text = item.loanpayment;
            return view;
        }
    }

    [Android.App.Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidaryLoanRepaymentHistory : BaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The statement layout is attached to content_frame before the header label and the
            // list are looked up, because those ids are searched for in the activity's view tree.
            LinearLayout contentView = FindViewById<LinearLayout>(Resource.Id.content_frame);
            View view = LayoutInflater.Inflate(Resource.Layout.AccountStatement, contentView, true);

            TextView step1View = FindViewById<TextView>(Resource.Id.tv_header_lbl);
            step1View.Text = "Subsidiary Loan Accounts";

            TextView toolbar = FindViewById<TextView>(Resource.Id.tv_screen_label);
            toolbar.Text = "Repayment History";

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            IMenuItem nav_dashboard = navigationView.Menu.FindItem(Resource.Id.nav_dashboard).SetChecked(true);


            ListView listView = FindViewById<ListView>(Resource.Id.statementAccountsList);

            // These five identical rows built in code are all this list shows. Nothing here loads
            // repayments for a chosen account.
            List<SubsidaryLoanRepaymentHistoryDto> statementAccount2Items = new List<SubsidaryLoanRepaymentHistoryDto>();
            statementAccount2Items.Add(new SubsidaryLoanRepaymentHistoryDto() { Paymentdate = "12-12-2017", osbalance = "21000000.00", loanpayment = "2,500.00" });
            statementAccount2Items.Add(new SubsidaryLoanRepaymentHistoryDto() { Paymentdate = "12-12-2017", osbalance = "21000000.00", loanpayment = "2,500.00" });
            statementAccount2Items.Add(new SubsidaryLoanRepaymentHistoryDto() { Paymentdate = "12-12-2017", osbalance = "21000000.00", loanpayment = "2,500.00" });
            statementAccount2Items.Add(new SubsidaryLoanRepaymentHistoryDto() { Paymentdate = "12-12-2017", osbalance = "21000000.00", loanpayment = "2,500.00" });
            statementAccount2Items.Add(new SubsidaryLoanRepaymentHistoryDto() { Paymentdate = "12-12-2017", osbalance = "21000000.00", loanpayment = "2,500.00" });

            // Once the adapter is set, the list view asks it for Count and calls GetView for each
            // visible row.
            listView.Adapter = new SubsidaryLoanRepaymentHistoryAdapter(this, statementAccount2Items);
        }
    }
}
