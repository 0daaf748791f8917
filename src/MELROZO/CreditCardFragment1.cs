/*
 * Three fragments each inflate a form layout, fill its views with fixed sample data and return it
 * as the fragment's content. CreditCardFragment1 and CreditCardFragment2 bind account spinners to
 * string lists through ArrayAdapter. CreditCardFragment2 also wires two date fields to
 * DatePickerDialogs that write the picked date back into them. CreditCardFragment3 fills a history
 * ListView with five generated transaction rows through a custom adapter. Every view is looked up
 * in the freshly inflated layout and kept in fields for the life of the fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace MELROZO
{
    [Activity(Label = "CreditCardFragment1")]			
    public class CreditCardFragment1 : Android.Support.V4.App.Fragment
    {

        private Spinner myFromAccSpinnerCR;
        private Spinner myToAccSpinnerCR;
        private Button okSalaryPaymentCreditCardBTN;
        LayoutInflater inflater;
        private View myView;
        ViewGroup container;
		
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);

            // attachToRoot is false because the fragment manager adds the returned view to the
            // container itself; attaching here as well would add it twice.
            myView = inflater.Inflate(Resource.Layout.payment_credit_card_activity1, container, false);

            List<string> fromAccList = new List<string>();
            // The prompt sits at position 0, so real accounts start at adapter position 1.
            fromAccList.Add("Select Account");
            fromAccList.Add("Current and Saving Account");
            fromAccList.Add("Cliq ID");
            fromAccList.Add("Investment Account");

            // This ArrayAdapter takes its row layout from custspinneritem, and the recipient
            // adapter below uses custspinneritemto, so the two spinners can style their rows
            // separately.
            ArrayAdapter<string> dataAdapter = new ArrayAdapter<string>(this.Context, Resource.Layout.custspinneritem, fromAccList.ToArray());
            List<string> toAccList = new List<string>();
            toAccList.Add("Select Recipient");
            toAccList.Add("Test 1");
            toAccList.Add("Test 2");

            ArrayAdapter<string> dataAdapter1 = new ArrayAdapter<string>(this.Context, Resource.Layout.custspinneritemto, toAccList.ToArray());

            // Views are found on myView, not on the Activity, because the inflated layout is not
            // yet attached to the window inside OnCreateView.
            myFromAccSpinnerCR = (Spinner)myView.FindViewById(Resource.Id.fromAccountSpinnerCR);
            myFromAccSpinnerCR.Adapter = dataAdapter;

            myToAccSpinnerCR = (Spinner)myView.FindViewById(Resource.Id.toAccountSpinnerCR);
            myToAccSpinnerCR.Adapter = dataAdapter1;

            okSalaryPaymentCreditCardBTN = (Button)myView.FindViewById(Resource.Id.okSalaryPaymentCreditCardBTN);

            okSalaryPaymentCreditCardBTN.Click += delegate
            {

            };

            return myView;
        }
    }
}

namespace MELROZO
{
    [Activity(Label = "CreditCardFragment2")]
    public class CreditCardFragment2 : Android.Support.V4.App.Fragment
    {

        private Spinner mySourceAccSpinnerCR;
        private Button okBTNPaymentCreditCard;
        LayoutInflater inflater;
        private View myView;
        ViewGroup container;
        DateTime today;

        EditText FromDateCR;
        EditText ToDateCR;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);


            // This is the same inflate pattern as in the first fragment, with attachToRoot false
            // and the view returned at the end.
            myView = inflater.Inflate(Resource.Layout.payment_credit_card_view2, container, false);

            List<string> sourceAccList = new List<string>();
            sourceAccList.Add("Select Account");
            sourceAccList.Add("Current and Saving Account");
            sourceAccList.Add("Cliq ID");
            sourceAccList.Add("Investment Account");

            ArrayAdapter<string> sourceAccListDestAdapter = new ArrayAdapter<string>(this.Context, Resource.Layout.custspinneritem1, sourceAccList.ToArray());

            mySourceAccSpinnerCR = (Spinner)myView.FindViewById(Resource.Id.mySourceAccSpinnerCR);
            mySourceAccSpinnerCR.Adapter = sourceAccListDestAdapter;

            // DatePickerDialog takes a zero-based month, hence Month - 1; in March, for example, 3
            // becomes 2. The callback reads the FromDateCR field, which is assigned below before
            // the dialog can ever be shown, so it is not null when the callback runs.
            DatePickerDialog fromDatePickerDialogCR = new DatePickerDialog(Activity, (connection, eventArgs) => { FromDateCR.Text = eventArgs.Date.ToShortDateString(); }, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);
            // This is the same setup for the end date, and its callback writes to ToDateCR.
            DatePickerDialog toDatePickerDialogCR = new DatePickerDialog(Activity, (connection, eventArgs) => { ToDateCR.Text = eventArgs.Date.ToShortDateString(); }, DateTime.Now.Year, DateTime.Now.Month - 1, DateTime.Now.Day);

            FromDateCR = myView.FindViewById<EditText>(Resource.Id.myFromDateCR);
            // Tapping the text field and tapping the icon below both show the same dialog
            // instance, so its last picked date is kept between openings.
            FromDateCR.Click +=  (sender, e) => { fromDatePickerDialogCR.Show(); };

            ToDateCR = myView.FindViewById<EditText>(Resource.Id.myToDateCR);
            ToDateCR.Click +=  (sender, e) => { toDatePickerDialogCR.Show(); };

            myView.FindViewById<ImageView>(Resource.Id.myFromDateBtnCR).Click +=  (sender, e) =>
            {
                fromDatePickerDialogCR.Show();
            };

            myView.FindViewById<ImageView>(Resource.Id.myToDateBtnCR).Click +=  (sender, e) =>
            {
                toDatePickerDialogCR.Show();
            };

            okBTNPaymentCreditCard = myView.FindViewById<Button>(Resource.Id.okBTNPaymentCreditCard);
            okBTNPaymentCreditCard.Click +=  delegate
            {
            };

            // Both fields start at today in the current culture's short date format, the same
            // format the dialog callbacks write, so the text looks alike however it was set.
            FromDateCR.Text = DateTime.Today.ToShortDateString();
            ToDateCR.Text = DateTime.Today.ToShortDateString();

            return myView;
        }
    }
}

namespace MELROZO
{
    [Activity(Label = "CreditCardFragment3")]
    public class CreditCardFragment3 : Android.Support.V4.App.Fragment
    {

        private Spinner myFromAccSpinnerCR;
        private Spinner myToAccSpinnerCR;
        private Button okSalaryPaymentCreditCardBTN;
        LayoutInflater inflater;
        private View myView;
        ViewGroup container;
        private ListView myListView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = base.OnCreateView(inflater, container, savedInstanceState);
            myView = inflater.Inflate(Resource.Layout.payment_credit_card_view3, container, false);

            myListView = myView.FindViewById<ListView>(Resource.Id.historyListCR);

            var listItems = new List<AccountCreditCardTransactionDto>();

            // This builds five sample rows. postingdate is the loop index 0 to 4 put in front of a
            // fixed suffix, so the rows differ only in that leading number.
            for (int i = 0; i < 5; i++)
            {
                listItems.Add(new AccountCreditCardTransactionDto { postingdate = i + "-12-2015", transactiondate = "N/A", estisalat = "Supreme Pub" });
            }

            // The adapter gets the host Activity as its context and the list of DTOs to show.
            myListView.Adapter = new AccountCreditCardTransactionHistoryAdapter(this.Activity, listItems);

            myView.FindViewById<Button>(Resource.Id.okSalaryPaymentCreditCardBTN).Click += delegate
            {
            };

            return myView;
        }
    }
}
