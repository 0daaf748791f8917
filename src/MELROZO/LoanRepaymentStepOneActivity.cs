/*
 * Lets the user set up a loan repayment by picking a debiting account, a loan payment account and
 * an amount, then checks the entry with a validation request before opening
 * LoanRepaymentStepTwoActivity. When CorporateInfo.ServiceEnabled is set, the accounts come from
 * JSON passed in the starting intent and the reply from RequestSuccess carries the details to step
 * two. Otherwise the spinners get fixed string lists and Next opens step two with no extras and no
 * checks. Both paths share the same amount reformatting handler and the same date text.
 */
namespace MELROZO
{
    using Android.Content;
    using Android.OS;
    using Android.Support.Design.Widget;
    using Android.Support.V7.App;
    using Android.Views;
    using Android.Widget;
    using Corp_RabbitMQ;
    using Newtonsoft.Json;
    using System;
    using System.Text.RegularExpressions;

    [Android.App.Activity(Theme="@style/MyMaterialTheme", Label="")]
    public class LoanRepaymentStepOneActivity : BaseActivity
    {
        /// <summary>
        /// Holds the amount as reformatted text; OnCurrencyEditTextChanged rewrites it on every
        /// edit, and both spinner handlers reset it to "0.00".
        /// </summary>
        private EditText AmountEditText;
        private TextView datePlusText;
        /// <summary>
        /// Account lists parsed in OnCreate; spinner positions are used as indexes into them, so
        /// its list order must match the spinner item order.
        /// </summary>
        private OBLoanRepayment_Resp responseObject;
        private Spinner selectDebitingLoanAccount;
        private Spinner selectLoanPaymentAccount;

        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            // Runs only when the validation call succeeds (a refusal's fault is already shown by
            // ValidateResponse). Account numbers come back from the header sent with the request,
            // not from the spinners.
            base.RequestSuccess<T>(message, headerInfo, identifier);
            Intent intent = new Intent(this, typeof(LoanRepaymentStepTwoActivity));
            // Account numbers come from the header, but the currency is looked up from the
            // spinner's current position in responseObject.
            intent.PutExtra("debitAccount", (this.responseObject.debitingLoanAccounts[this.selectDebitingLoanAccount.SelectedItemPosition].accountCurrency + " " + MFormatter.AccountFormat14digit(headerInfo.fromAccountNumber)));
            intent.PutExtra("creditAccount", (this.responseObject.loanPaymentAccounts[this.selectLoanPaymentAccount.SelectedItemPosition].accountCurrency + " " + MFormatter.AccountFormat14digit(headerInfo.toAccountNumber)));
            intent.PutExtra("transferAmount", this.AmountEditText.Text);
            intent.PutExtra("transactionDate", headerInfo.transactionDate);
            // The reply is handed to step two as text under a separate key, next to the display
            // strings above. RequestSuccess does not look at identifier.
            intent.PutExtra("loanRepaymentStepTwoDataGSON", ((OBLoanRepaymentValidate_Resp)(object)message).ToString());
            this.StartActivity(intent);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // AdjustNothing keeps the layout from resizing when the keyboard opens, and
            // StateAlwaysHidden keeps the keyboard closed when the screen first gets focus.
            base.Window.SetSoftInputMode(SoftInput.AdjustNothing | SoftInput.StateAlwaysHidden);
            LinearLayout view = base.FindViewById<LinearLayout>(Resource.Id.content_frame);
            // The step layout is inflated into the base activity's content_frame, so the shared
            // navigation drawer stays around it.
            base.LayoutInflater.Inflate(Resource.Layout.loan_repayment_one, view, true);
            base.FindViewById<NavigationView>(Resource.Id.nav_view).Menu.FindItem(Resource.Id.loan_repayment).SetChecked(true);
            // Starting currency label, replaced with the chosen account's currency when the
            // debiting spinner reports a selection.
            base.FindViewById<TextView>(Resource.Id.txtAmountCy).Text = "MYR";
            base.FindViewById<TextView>(Resource.Id.button_date_value).Text = "Select Date";
            if (CorporateInfo.ServiceEnabled)
            {
                string intentData = base.Intent.GetStringExtra("loanRepaymentStepOneDataGSON");
                // Requires the step-one JSON extra. Both spinners and the request header index
                // into the lists read here.
                this.responseObject = JsonConvert.DeserializeObject<OBLoanRepayment_Resp>(intentData);
                Java.Util.ArrayList debitingLoanAccountArrayList = new Java.Util.ArrayList();
                // Display strings are added in list order, so spinner position N shows account N
                // of debitingLoanAccounts; the header and RequestSuccess depend on this.
                foreach (OBLoanRepaymentData account in this.responseObject.debitingLoanAccounts)
                {
                    debitingLoanAccountArrayList.Add(account.accountCurrency + " " + MFormatter.AccountFormat14digit(account.accountNumber));
                }
                Java.Util.ArrayList loanPaymentAccountArrayList = new Java.Util.ArrayList();
                foreach (OBLoanRepaymentData account2 in this.responseObject.loanPaymentAccounts)
                {
                    loanPaymentAccountArrayList.Add(account2.accountCurrency + " " + MFormatter.AccountFormat14digit(account2.accountNumber));
                }
                this.selectDebitingLoanAccount = base.FindViewById<Spinner>(Resource.Id.selectDebitingLoanAccount);
                ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, debitingLoanAccountArrayList.ToArray());
                this.selectDebitingLoanAccount.Adapter = adapter;
                // Picking a debiting account clears the amount and shows that account's currency.
                // The handler uses AmountEditText, which is assigned further down, before it first
                // runs.
                this.selectDebitingLoanAccount.ItemSelected += delegate (object o, Android.Widget.AdapterView.ItemSelectedEventArgs e)
                {
                    this.AmountEditText.Text = "0.00";
                    base.FindViewById<TextView>(Resource.Id.txtAmountCy).Text = this.responseObject.debitingLoanAccounts[e.Position].accountCurrency;
                };
                this.selectLoanPaymentAccount = base.FindViewById<Spinner>(Resource.Id.selectLoanPaymentAccount);
                ArrayAdapter adapter2 = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, loanPaymentAccountArrayList.ToArray());
                this.selectLoanPaymentAccount.Adapter = adapter2;
                this.datePlusText = base.FindViewById<TextView>(Resource.Id.button_date_value);
                Java.Util.Calendar today = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
                int currentDayOfMonth = today.Get(Java.Util.CalendarField.DayOfMonth);
                int zeroBasedMonth = today.Get(Java.Util.CalendarField.Month);
                // Calendar.Month counts from zero, so one is added to get the calendar month.
                int currentMonth = zeroBasedMonth + 1;
                int currentYear = today.Get(Java.Util.CalendarField.Year);
                // Today's date as year, month and day, separated by spaces and not zero-padded.
                // This exact text is sent as transactionDate.
                this.datePlusText.Text = string.Concat(new string[] { currentYear.ToString(), " ", currentMonth.ToString(), " ", currentDayOfMonth.ToString() });
                // One builder serves both warnings: SetMessage changes its text before each Show,
                // and the OK button only closes the dialog.
                AlertDialog.Builder alert = new AlertDialog.Builder(this).SetPositiveButton("OK", delegate (object o, DialogClickEventArgs e)
                {
                });
                this.AmountEditText = base.FindViewById<EditText>(Resource.Id.AmountEditText);
                this.AmountEditText.Text = "0.00";
                // Puts the caret after the text so typing continues at the end.
                this.AmountEditText.SetSelection(this.AmountEditText.Text.Length);
                this.AmountEditText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(this.OnCurrencyEditTextChanged);
                base.FindViewById<Button>(Resource.Id.next_button).Click += delegate (object sender, EventArgs e)
                {
                    // Only the exact text "0.00" counts as no amount entered.
                    if (this.AmountEditText.Text.Equals("0.00"))
                    {
                        AlertDialog dialog1 = alert.SetMessage("Please enter amount").Show();
                        this.AmountEditText.RequestFocus();
                    }
                    else if (this.datePlusText.Text.Equals("Select Date"))
                    {
                        AlertDialog dialog = alert.SetMessage("Please select date").Show();
                    }
                    else
                    {
                        // Accounts and currency are read from the lists at the spinners' current
                        // positions; the amount goes through MFormatter.CurrencyHeader before it
                        // is sent.
                        ServiceHeader headerData = new ServiceHeader {
                            serviceDest = "OBLoanRepaymentCorporateValidate",
                            qname = "OBLoanRepaymentValidate",
                            userId = CorporateInfo.userID,
                            userName = CorporateInfo.userName,
                            corporateInfo = CorporateInfo.jsonCorporateInfo,
                            fromAccountNumber = this.responseObject.debitingLoanAccounts[this.selectDebitingLoanAccount.SelectedItemPosition].accountNumber,
                            toAccountNumber = this.responseObject.loanPaymentAccounts[this.selectLoanPaymentAccount.SelectedItemPosition].accountNumber,
                            transferCurrencyType = this.responseObject.debitingLoanAccounts[this.selectDebitingLoanAccount.SelectedItemPosition].accountCurrency,
                            transferAmount = MFormatter.CurrencyHeader(this.AmountEditText.Text),
                            transactionDate = this.datePlusText.Text
                        };
                        // On success the base class calls RequestSuccess above, which opens step
                        // two.
                        base.MNetworkRequest<OBLoanRepaymentValidate_Resp>(headerData, 0x7d0, true);
                    }
                };
            }
            else
            {
                String[] debitAccountItems = new String[] { "a pay loan - zenrebex9**0011" };
                String[] loanAccountItems = new String[] { "a 30 year loan - zenrebex9**1989", "a pay loan - zenrebex9**0011" };
                Spinner accountSpinner = base.FindViewById<Spinner>(Resource.Id.selectDebitingLoanAccount);
                ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, debitAccountItems);
                accountSpinner.Adapter = adapter;
                String[] loanAccountArray = new String[] { "a 30 year loan - zenrebex9**1989", "a 20 year loan - zenrebex9**0161" };
                Spinner loanPaymentSpinner = base.FindViewById<Spinner>(Resource.Id.selectLoanPaymentAccount);
                ArrayAdapter adapter2 = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, loanAccountArray);
                loanPaymentSpinner.Adapter = adapter2;
                // Choosing a loan payment account swaps the debiting spinner's list: position 0
                // shows the single-item list, position 1 shows the two-item list. Either way the
                // amount is reset to "0.00".
                loanPaymentSpinner.ItemSelected += delegate (object o, Android.Widget.AdapterView.ItemSelectedEventArgs e)
                {
                    ArrayAdapter itemsAdapter;
                    this.AmountEditText.Text = "0.00";
                    if (e.Position.Equals(0))
                    {
                        itemsAdapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, debitAccountItems);
                        accountSpinner.Adapter = itemsAdapter;
                    }
                    if (e.Position.Equals(1))
                    {
                        itemsAdapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, loanAccountItems);
                        accountSpinner.Adapter = itemsAdapter;
                    }
                };
                // The repayment type spinner is only filled on this path.
                String[] loanTypeArray = new String[] { "Option 1", "Option 2", "Option 3" };
                Spinner loanTypeSpinner = base.FindViewById<Spinner>(Resource.Id.selectLoanRepaymentType);
                ArrayAdapter adapter3 = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, loanTypeArray);
                loanTypeSpinner.Adapter = adapter3;
                this.datePlusText = base.FindViewById<EditText>(Resource.Id.button_date_value);
                Java.Util.Calendar today = Java.Util.Calendar.GetInstance(Java.Util.TimeZone.Default);
                int currentDayOfMonth = today.Get(Java.Util.CalendarField.DayOfMonth);
                int zeroBasedMonth = today.Get(Java.Util.CalendarField.Month);
                int currentMonth = zeroBasedMonth + 1;
                int currentYear = today.Get(Java.Util.CalendarField.Year);
                this.datePlusText.Text = string.Concat(new String[] { currentYear.ToString(), " ", currentMonth.ToString(), " ", currentDayOfMonth.ToString() });
                this.AmountEditText = base.FindViewById<EditText>(Resource.Id.AmountEditText);
                this.AmountEditText.Text = "0.00";
                this.AmountEditText.SetSelection(this.AmountEditText.Text.Length);
                this.AmountEditText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(this.OnCurrencyEditTextChanged);
                // This path skips validation and the request; NextBtn_Click opens step two
                // directly.
                base.FindViewById<Button>(Resource.Id.next_button).Click += new EventHandler(this.NextBtn_Click);
            }
        }

        private void OnCurrencyEditTextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // The field is rebuilt from its digits alone, so separators and the decimal point are
            // dropped before the number is parsed. For example, "12.34" becomes "1234", then 1234,
            // and that value is passed to CurrencyEditText3.
            string outputString = this.AmountEditText.Text;
            String newString = "";
            // Empty text is left as is, so the field can be cleared without being rewritten.
            if (outputString != "")
            {
                // The handler is detached while it writes the new text, because setting Text
                // raises TextChanged again and would call this method in a loop. Removing a new
                // delegate works because delegates for the same target and method are equal.
                this.AmountEditText.TextChanged -= new EventHandler<Android.Text.TextChangedEventArgs>(this.OnCurrencyEditTextChanged);
                double amount;
                // If the text has no digits, TryParse fails and amount stays 0.
                double.TryParse(Regex.Replace(outputString, "[^0-9]", ""), out amount);
                newString = CurrencyFormat.CurrencyEditText3(amount);
                this.AmountEditText.Text = newString;
                this.AmountEditText.TextChanged += new EventHandler<Android.Text.TextChangedEventArgs>(this.OnCurrencyEditTextChanged);
                // After the reformatted text replaces what was typed, the caret goes back to the
                // end.
                this.AmountEditText.SetSelection(newString.Length);
            }
        }

        private void NextBtn_Click(object sender, EventArgs e)
        {
            // Opens step two with no extras, unlike RequestSuccess, which passes account, amount
            // and date details.
            Intent nextPage = new Intent(this, typeof(LoanRepaymentStepTwoActivity));
            this.StartActivity(nextPage);
        }
    }
}
