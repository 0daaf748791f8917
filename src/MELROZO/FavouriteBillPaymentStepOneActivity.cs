/*
 * Runs the first step of paying a favourite bill. It reads the bill-payment data passed in the
 * starting intent, fills the debit-account and bill spinners, and takes an amount, a remark and a
 * schedule: one-time, a single future date, or regular. The radio group drives SetTextValues,
 * which shows or hides the date pickers and sets transferType. The recurring-option spinner drives
 * setRecurringViewState, which switches between an end date and an occurrence count, while changes
 * to the start date, cycle and occurrence recompute the end date through calcEndDate. The Next
 * button validates the form and sends a request; its success (identifier 0) opens step two with
 * the response and the selected bill's references, and the balance link sends an enquiry that is
 * answered under identifier 3.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using System .Text;
using Newtonsoft.Json;
using Corp_RabbitMQ;
using System.Timers;
using Android.Content.Res;
using Android.Support.Design.Widget;
using Android.Net;

namespace MELROZO
{
	/// <summary>
	/// Reads an "ActivityResponse" extra holding the serialized bill-payment data and passes its
	/// confirmed result to FavouriteBillPaymentStepTwoActivity.
	/// </summary>
	[Activity(Label = "",Theme="@style/MyMaterialTheme")]
	public class FavouriteBillPaymentStepOneActivity : BaseActivity
	{
		/// <summary>
		/// Deserialized in OnCreate. It supplies the debit accounts, the favourite bills, and the
		/// maximum future and recurring dates that bound the pickers and calcEndDate.
		/// </summary>
		private OBFavBillPayment_Resp favBillPaymentData;

		//VARIABLE DECLARATIONS
		protected Spinner from_account;
		/// <summary>
		/// Bill spinner. Its selected item supplies the reference labels and the bill number, name
		/// and description sent with the request.
		/// </summary>
		protected Spinner to_account;
		/// <summary>
		/// Amount field. The Next check treats both empty text and the place_initial_amount text as
		/// missing.
		/// </summary>
		protected EditText TotalValue;
        /// <summary>
        /// Start-date picker. calcEndDate reads its server-format date back with the "yyyy/MM/dd"
        /// pattern.
        /// </summary>
        protected DateHolder TransferOn;
        /// <summary>
        /// End-date picker. It is disabled when the schedule counts occurrences and is then filled
        /// in by the end-date calculations.
        /// </summary>
        protected DateHolder TransferTill;
		protected Button BtnNext;
		/// <summary>
		/// Chooses between opt_now, opt_recurring and the remaining regular option. Each change
		/// reruns SetTextValues.
		/// </summary>
		protected RadioGroup recurringGroup;
		/// <summary>
		/// Its key decides whether calcEndDate adds days or months, and it is sent as cycleDate.
		/// </summary>
		protected Spinner paymentCycle;
		protected EditText remark;
		/// <summary>
		/// Its key is parsed as an integer and multiplies the occurrence count in calcEndDate, so
		/// every entry must have a numeric key.
		/// </summary>
		protected Spinner cycleTime;
		/// <summary>
		/// Chooses between ending on a date and ending after a count (recurring_by_count).
		/// </summary>
		protected Spinner recurringOpt;
		/// <summary>
		/// Occurrence count. It is set to "1" for the non-regular schedules.
		/// </summary>
		protected EditText occurence;
		/// <summary>
		/// The ref fields hold the selected bill's reference values and titles, copied by
		/// to_account_OnItemSelected. A field is nulled when the bill lacks that reference, and all
		/// of them are handed to step two as extras.
		/// </summary>
		protected String ref1;
		protected String ref2;
		protected String ref3;
		protected String ref4;
		protected String ref5;
		protected String ref1title;
		protected String ref2title;
		protected String ref3title;
		protected String ref4title;
		protected String ref5title;
		/// <summary>
		/// Set by setRecurringViewState and set again by the Next click. It is sent as
		/// frequencyType and passed to step two.
		/// </summary>
		protected String freqType = "";
		/// <summary>
		/// True while the regular schedule ends after a count. The Next click and the start-date
		/// handler branch on it.
		/// </summary>
		protected bool isOccurence = false;
		/// <summary>
		/// Stays false until the first user interaction. cycle_time_OnItemSelected ignores
		/// selections until then.
		/// </summary>
		protected bool userPresent = false;
		/// <summary>
		/// Earliest allowed end date: six days after the chosen start. SetTextValues uses it as
		/// TransferTill.MinDate for the regular schedule.
		/// </summary>
		private DateTime nextAvailableDateChange;
		/// <summary>
		/// One of the payment_type resource strings, set by SetTextValues. It decides the
		/// validation, the frequency type and the cycleTime sent.
		/// </summary>
		protected String transferType;
		public FavouriteBillPaymentStepOneActivity()
		{
			// Default used before any start date is picked: two days ahead, matching the
			// start-date minimum.
			nextAvailableDateChange = DateTime.Now.AddDays(2);
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			// The payment data is deserialized before InitVariables because initFromToAccountList
			// and SetTextValues read favBillPaymentData.
			base.OnCreate(savedInstanceState);
            Window.SetSoftInputMode(Android.Views.SoftInput.AdjustResize);

            InitializeComponent();

            string response = Intent.GetStringExtra("ActivityResponse");
            favBillPaymentData = JsonConvert.DeserializeObject<OBFavBillPayment_Resp>(response);

            InitVariables();
        }

        public override void OnUserInteraction()
        {
            // Any touch or key event marks the user as present, so cycle_time_OnItemSelected can
            // tell the user's picks from selections made while the screen is built.
            userPresent = true;
        }

        /// <summary>
        /// Inflates the step-one layout into the base container, marks the wallet menu entry as
        /// checked, and sets the header and step labels.
        /// </summary>
        private void InitializeComponent()
        {
            LinearLayout layoutContainer = FindViewById<LinearLayout>(Resource.Id.container);
            View activity = LayoutInflater.Inflate(Resource.Layout.ocFavBillPaymentStep1, layoutContainer, true);

            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            IMenuItem item = navigationView.Menu.FindItem(Resource.Id.nav_wallet);
            item.SetChecked(true);

            TextView headerText = FindViewById<TextView>(Resource.Id.headerText);
            headerText.Text = Application.Context.GetString(Resource.String.activity_favbillpayment_title);

            TextView stepLabel = FindViewById<TextView>(Resource.Id.heading_step);
            stepLabel.Text = Application.Context.GetString(Resource.String.text_footer_stepone);
        }

        /// <summary>
        /// The order matters: the pickers, spinners and occurrence field must exist before
        /// SetRecurringGroup, because SetTextValues changes all of them. InitButtonActions must
        /// also run after BtnNext is found.
        /// </summary>
        private void InitVariables()
        {
            initFromToAccountList();
            // Called again near the end. Because initSpinners removes the handler before adding
            // it, to_account ends up with a single subscription.
            initSpinners();

            // Init Text Fields
            TotalValue = ViewRenderUtil.InitAmountInput(this, Resource.Id.mTotalValue, GetString(Resource.String.hint_transfer_amount));

            // Init Date Fields
            TransferOn = new DateHolder(this, Resource.Id.mDateOne, Resource.Id.mDateOneYear, "");
            // The start-date listener keeps nextAvailableDateChange and the counted end date in
            // step with the chosen start.
            DateHolder.DateChangeListener dateTransferOn = new DateHolder.DateChangeListener();
            dateTransferOn.onDateChanged += mDateOneLister_DateChangeEventHandler;
            this.TransferOn.dateChangeListener = dateTransferOn;

            TransferTill = new DateHolder(this, Resource.Id.mDateTwo, Resource.Id.mDateTwoYear, "");
            TransferTill.SetParentLayout(Resource.Id.mDateTwo_Layout);

            // Init Transfer Remarks
            remark = FindViewById<EditText>(Resource.Id.mRemark);

            // Init Recurring Occurence
            occurence = FindViewById<EditText>(Resource.Id.mOccurence);

            // Init Recurring Option
            recurringOpt = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.recurring_opt, SystemStaticDataUtil.InitRequencyOpt());

            // Init Recurring Payment Cycle
            paymentCycle = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.recurring_cycle, SystemStaticDataUtil.InitPaymentFrequencyList());
            // Changing the cycle unit rebuilds the cycleTime list with days or months.
            paymentCycle.ItemSelected += payment_cycle_OnItemSelected;

            cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.occurence_cycle_time, SystemStaticDataUtil.InitPaymentFrequencyDays());
            cycleTime.ItemSelected += cycle_time_OnItemSelected;

            // Subscribes the radio group and applies the initially checked option through
            // SetTextValues.
            SetRecurringGroup();

            BtnNext = FindViewById<Button>(Resource.Id.btnNext);

            InitButtonActions();
            SetOccurenceListener();

            initSpinners();

			TextView tvBackOrRefresh = FindViewById<TextView>(Resource.Id.mBackOrRefresh);
			// The back-or-refresh link asks for the balance of the selected debit account.
			// RequestSuccess handles the reply under identifier 3.
			tvBackOrRefresh.Click += delegate {
				
				// Init From Account Spinner Object
				OBAccountDataExtended fromAccount = SpinnerUtils.GetSelectedOBAccountDataExtended(from_account);

				// Compile Data Object
				OBAccountData data = new OBAccountData();
				// Only the account number, currency and type go into the enquiry payload.
				data.accountNumber = fromAccount.accountNumber;
				data.accountCurrency = fromAccount.accountCurrency;
				data.accountType = fromAccount.accountType;

				// Compile Service Header
				ServiceHeader request = new ServiceHeader ();
				// The destination queue is the account enquiry service, and the reply queue is the
				// account balance one.
				request.serviceDest = Resources.GetString(Resource.String.service_queue_account_enquiry);
				request.qname = Resources.GetString(Resource.String.service_queue_reply_account_balance);
				request.payload = PayloadUtil.Payload(data);

				// Initiate Async Network Request
				MNetworkRequest<OBAccountBalance>(request, 3, true);
			};

            // Looks up the same mOccurence view as occurence so that every text change recomputes
            // the end date.
            EditText occurrenceInput = FindViewById<EditText>(Resource.Id.mOccurence);
            TextView tvAvailableBalance = FindViewById<TextView>(Resource.Id.mAvailableBalance);

            // Event Capture
            occurrenceInput.TextChanged += occurrence_TextChanged;
        }

        /// <summary>
        /// Each list is bound only when it is non-null, so a missing list leaves that spinner
        /// unfilled.
        /// </summary>
        protected void initFromToAccountList()
		{
			Spinner from_account_jump = FindViewById<Spinner>(Resource.Id.from_account_jump);
			from_account = FindViewById<Spinner>(Resource.Id.from_account);

			if (favBillPaymentData.debitingAccountList != null)
			SpinnerUtils.initSubsidiaryAccountsSelection(this, from_account_jump, from_account, favBillPaymentData.debitingAccountList);

			to_account = FindViewById<Spinner>(Resource.Id.to_account);

			// The bill details are converted to ObFavBillPaymentDataExtended items, which give
			// each bill a three-line row.
			if (favBillPaymentData.obFavBillDetailList != null)
			SpinnerUtils.Init3LineSpinner(this, to_account,ObFavBillPaymentDataExtended.convert(favBillPaymentData.obFavBillDetailList));
		}

		/// <summary>
		/// Each tap validates in this order: amount, remark, then the date gap for regular
		/// schedules. The first failure shows a dialog and stops without sending anything.
		/// </summary>
		private void InitButtonActions()
		{
			// Event Capture for Proceeding Next Button Function
			BtnNext.Click += delegate { 

                // Taken from both pickers whatever the mode. For example, a start on day 10 and an
                // end on day 11 give 1.0, which the regular-schedule check rejects.
                TimeSpan timeDiffToCheckRecurrIfLessThenTwoDay = TransferTill.GetCurrentSelectedDate() - TransferOn.GetCurrentSelectedDate();
                double totalDaysDiffToCheckRecurrIfLessThenTwoDay = timeDiffToCheckRecurrIfLessThenTwoDay.TotalDays;

                // Validate Amount
                if (TotalValue.Text.Equals(Resources.GetString(Resource.String.place_initial_amount)) || string.IsNullOrEmpty(TotalValue.Text))
                {
					// An amount that is empty or still shows the placeholder stops here.
					DialogUtil.ValidationDialog(this, null, GetString(Resource.String.error_validation_amt_empty));
                    return;
                }

				// Check Remark
				if (String.IsNullOrWhiteSpace (remark.Text.Trim ())) {
					// The remark is trimmed first, so whitespace alone counts as empty.
					DialogUtil.ValidationDialog(this, null, GetString(Resource.String.error_validation_reference_empty));
                    return;
				}
                // validate recurring date difference
                if (transferType.Equals(Resources.GetString(Resource.String.payment_type_regular)))
                {
                    // Regular schedules need the end at least two whole days after the start.
                    if (totalDaysDiffToCheckRecurrIfLessThenTwoDay < 2)
                    {
                        DialogUtil.ValidationDialog(this, null, GetString(Resource.String.error_validation_recurring_trans_date_one));
                        return;
                    }
                }

                // Compile Service Header
                String transferEndOn = TransferTill.GetSelectedServerFormatDate();

                // Only regular schedules get a frequency type. The other schedules send an empty
                // freqType.
                if (transferType.Equals(Resources.GetString(Resource.String.payment_type_regular)))
                {
                    // One Timea or Recurring
                    if (isOccurence)
                    {
                        // Counting mode. The end date sent is derived from the count rather than
                        // taken from the disabled end picker.
                        freqType = Resources.GetString(Resource.String.recurring_by_count);

                        int occurenceValue = getoccurrenceValue();

                        // Values below one mean getoccurrenceValue has already shown its dialog.
                        if (occurenceValue < 1)
                            return;

                        // When counted by occurrences, the end date sent replaces the picked end
                        // date and is counted from the start date. An empty result means it passed
                        // the maximum date and the dialog is already showing.
                        transferEndOn = calcEndDate((occurenceValue- 1), TransferOn.GetCurrentSelectedDate(), true);

                        if (string.IsNullOrWhiteSpace(transferEndOn))
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Recurring, and End Until selected Date
                        freqType = Resources.GetString(Resource.String.account_payment_frequency_end_on_date);
                    }
                }
                else
                    freqType = "";
                

                // Sent with identifier 0, whose success opens step two. A one-time transfer sends
                // the place_empty text as cycleTime; every other type sends the selected cycleTime
                // key.
                ServiceHeader request = new ServiceHeader
				{
					serviceDest = Resources.GetString (Resource.String.service_queue_fund_transfer_FAVOURITE_BILL),
					qname = Resources.GetString (Resource.String.service_queue_reply_footer),
					userId = CorporateInfo.userID,
					userName = CorporateInfo.userName,
					corporateInfo = CorporateInfo.jsonCorporateInfo,

					// FundTransfer Specific Request Values
					transferType = transferType,
					transferAmount = MFormatter.CurrencyHeader(TotalValue.Text),
					transactionDate = TransferOn.GetSelectedServerFormatDate(),
					accountNumber = SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountNumber,
					billNo = SpinnerUtils.GetSelectedItem(to_account).billNumber,
					transferCurrencyType = this.Resources.GetString (Resource.String.local_currency),
					transactionEndDate = transferEndOn,
					cycleDate = SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key,
					cycleTime = transferType.Equals(Resources.GetString(Resource.String.payment_type_one_time)) ? Resources.GetString(Resource.String.place_empty) : SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key,
					remark = remark.Text,
                    occurrence = occurence.Text,

					billName = SpinnerUtils.GetSelectedItem(to_account).billName,
					description = SpinnerUtils.GetSelectedItem(to_account).description,
                    frequencyType = freqType,
                };

				// Call Middleware
				MNetworkRequest<OBFavBillPaymentConfirm_Resp>(request, 0, true);
			};
		}

        /// <summary>
        /// Removing before adding keeps repeated calls from stacking duplicate handlers.
        /// </summary>
        private void initSpinners()
        {
            to_account.ItemSelected -= to_account_OnItemSelected;
            to_account.ItemSelected += to_account_OnItemSelected;
        }

        /// <summary>
        /// Runs on each bill selection. A bill with a referError disables Next and shows that
        /// message; otherwise Next is enabled and up to five reference pairs are shown.
        /// </summary>
        private void to_account_OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            TextView ref1TitleLabel = FindViewById<TextView>(Resource.Id.ref1_title);
            TextView ref2TitleLabel = FindViewById<TextView>(Resource.Id.ref2_title);
            TextView ref3TitleLabel = FindViewById<TextView>(Resource.Id.ref3_title);
            TextView ref4TitleLabel = FindViewById<TextView>(Resource.Id.ref4_title);
            TextView ref5TitleLabel = FindViewById<TextView>(Resource.Id.ref5_title);
            TextView ref1ValueLabel = FindViewById<TextView>(Resource.Id.ref1_value);
            TextView ref2ValueLabel = FindViewById<TextView>(Resource.Id.ref2_value);
            TextView ref3ValueLabel = FindViewById<TextView>(Resource.Id.ref3_value);
            TextView ref4ValueLabel = FindViewById<TextView>(Resource.Id.ref4_value);
            TextView ref5ValueLabel = FindViewById<TextView>(Resource.Id.ref5_value);
            LinearLayout refLayoutOne = FindViewById<LinearLayout>(Resource.Id.ref_layout_1);
            LinearLayout refLayoutTwo = FindViewById<LinearLayout>(Resource.Id.ref_layout_2);
            LinearLayout refLayoutThree = FindViewById<LinearLayout>(Resource.Id.ref_layout_3);
            LinearLayout refLayoutFour = FindViewById<LinearLayout>(Resource.Id.ref_layout_4);

            // The same selected item is read again by the Next click for the bill number, name and
            // description.
            ObFavBillPaymentDataExtended selectedBill = SpinnerUtils.GetSelectedItem(to_account);

            // A bill carrying an error text cannot be paid. Next stays disabled until a bill
            // without one is chosen.
            if (selectedBill.referError == null)
            {
                BtnNext.Enabled = true;

                // Each reference pair is shown only when its name is present. Otherwise it is
                // hidden and not passed on, so an earlier bill's reference does not stay.
                if (selectedBill.referName1 != null)
                {
                    ref1TitleLabel.Visibility = ViewStates.Visible;
                    ref1ValueLabel.Visibility = ViewStates.Visible;
                    ref1TitleLabel.Text = ref1title = selectedBill.referName1;
                    ref1ValueLabel.Text = ref1 = selectedBill.referValue1;
                }
                else
                {
                    ref1TitleLabel.Visibility = ViewStates.Gone;
                    ref1ValueLabel.Visibility = ViewStates.Gone;
                    ref1title = ref1 = null;
                }

                if (selectedBill.referName2 != null)
                {
                    ref2TitleLabel.Visibility = ViewStates.Visible;
                    ref2ValueLabel.Visibility = ViewStates.Visible;
                    ref2TitleLabel.Text = ref2title = selectedBill.referName2;
                    ref2ValueLabel.Text = ref2 = selectedBill.referValue2;
                }
                else
                {
                    ref2TitleLabel.Visibility = ViewStates.Gone;
                    ref2ValueLabel.Visibility = ViewStates.Gone;
                    ref2title = ref2 = null;
                }

                if (selectedBill.referName3 != null)
                {
                    ref3TitleLabel.Visibility = ViewStates.Visible;
                    ref3ValueLabel.Visibility = ViewStates.Visible;
                    ref3TitleLabel.Text = ref3title = selectedBill.referName3;
                    ref3ValueLabel.Text = ref3 = selectedBill.referValue3;
                }
                else
                {
                    ref3TitleLabel.Visibility = ViewStates.Gone;
                    ref3ValueLabel.Visibility = ViewStates.Gone;
                    ref3title = ref3 = null;
                }

                if (selectedBill.referName4 != null)
                {
                    ref4TitleLabel.Visibility = ViewStates.Visible;
                    ref4ValueLabel.Visibility = ViewStates.Visible;
                    ref4TitleLabel.Text = ref4title = selectedBill.referName4;
                    ref4ValueLabel.Text = ref4 = selectedBill.referValue4;
                }
                else
                {
                    ref4TitleLabel.Visibility = ViewStates.Gone;
                    ref4ValueLabel.Visibility = ViewStates.Gone;
                    ref4title = ref4 = null;
                }

                if (selectedBill.referName5 != null)
                {
                    ref5TitleLabel.Visibility = ViewStates.Visible;
                    ref5ValueLabel.Visibility = ViewStates.Visible;
                    ref5TitleLabel.Text = ref5title = selectedBill.referName5;
                    ref5ValueLabel.Text = ref5 = selectedBill.referValue5;
                }
                else
                {
                    ref5TitleLabel.Visibility = ViewStates.Gone;
                    ref5ValueLabel.Visibility = ViewStates.Gone;
                    ref5title = ref5 = null;
                }
            }
            else
            {
                // Disabling Next is the only thing that blocks submission for this bill. The
                // validation in InitButtonActions does not check referError again.
                BtnNext.Enabled = false;
                DialogUtil.ValidationDialog(this, null, selectedBill.referError);
            }
        }

        /// <summary>
        /// Subscribes to radio changes and applies the current option once straight away.
        /// </summary>
        private void SetRecurringGroup()
        {
            recurringGroup = FindViewById<RadioGroup>(Resource.Id.recurringGroup);
            recurringGroup.CheckedChange += opt_CheckedChange_Handler;

            SetTextValues();
        }

        /// <summary>
        /// Shows the controls for the checked schedule and sets transferType. It resets the
        /// occurrence text and, for the regular schedule, resets the three spinners, which
        /// overwrites any earlier choice.
        /// </summary>
        private void SetTextValues()
        {
            TextView transfer_date_label = FindViewById<TextView>(Resource.Id.transfer_on_label);
            TextView transfer_end_label = FindViewById<TextView>(Resource.Id.transfer_end_label);
            TextView transfer_on_hint = FindViewById<TextView>(Resource.Id.transfer_on_hint);
            View transfer_date_divider = FindViewById<View>(Resource.Id.transfer_on_divider);
            View transfer_end_divider = FindViewById<View>(Resource.Id.transfer_end_divider);
            View transfer_cycle_divider = FindViewById<View>(Resource.Id.recurring_cycle_divider);

            // The start date's minimum is set two days ahead of today before any branch runs.
            TransferOn.MinDate = DateTime.Today.AddDays(2);

            // One-time: every date and recurrence control is hidden, and the count is fixed at
            // "1".
            if (recurringGroup.CheckedRadioButtonId == Resource.Id.opt_now)
            {
                TransferOn.Hide();
                transfer_date_label.Visibility = ViewStates.Gone;
                TransferTill.Hide();
                transfer_end_label.Visibility = ViewStates.Gone;
                transfer_cycle_divider.Visibility = ViewStates.Gone;
                transfer_end_divider.Visibility = ViewStates.Gone;
                recurringOpt.Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
                transfer_date_divider.Visibility = ViewStates.Gone;
                transferType = this.Resources.GetString(Resource.String.payment_type_one_time);
                occurence.Text = "1";
            }
            else if (recurringGroup.CheckedRadioButtonId == Resource.Id.opt_recurring)
            {
                if (!TransferOn.MinDate.HasValue)
                {
                    TransferOn.MinDate = DateTime.Now.AddDays(2);
                    nextAvailableDateChange = this.TransferOn.MinDate.Value.AddDays(6);
                }

                transfer_date_label.Text = GetString(Resource.String.transfer_on);
                TransferOn.Enable();
				TransferOn.Show ();
                transfer_date_label.Visibility = ViewStates.Visible;
                // Single future date: the start is capped by the maximum future date and the end
                // picker stays hidden.
                TransferOn.MaxDate = favBillPaymentData.getFormattedMaxFutureDate();
                TransferOn.SetDateTo(GetString(Resource.String.label_transfer_opt_date));
                TransferTill.Hide();
                transfer_end_label.Visibility = ViewStates.Gone;
                transfer_cycle_divider.Visibility = ViewStates.Gone;
                transfer_end_divider.Visibility = ViewStates.Gone;
                recurringOpt.Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
                transfer_date_divider.Visibility = ViewStates.Gone;
                // This type is not one-time, so the Next click still sends the selected cycleTime
                // key.
                transferType = this.Resources.GetString(Resource.String.payment_type_recurring);
                occurence.Text = "1";
            }
            else
            {
                if (!TransferOn.MinDate.HasValue)
                {
                    TransferOn.MinDate = DateTime.Today.AddDays(2);
                    nextAvailableDateChange = this.TransferOn.MinDate.Value.AddDays(6);
                }

                // Regular schedule: both pickers are capped by the maximum recurring date, and the
                // end cannot come before nextAvailableDateChange.
                transfer_date_label.Text = GetString(Resource.String.label_transfer_recurr);
                TransferOn.Enable();
				TransferOn.Show ();
                transfer_date_label.Visibility = ViewStates.Visible;
                TransferOn.MaxDate = favBillPaymentData.getFormattedMaxRecurringDate();
                TransferOn.SetDateTo(GetString(Resource.String.label_transfer_opt_date_recurring));
                TransferTill.Show();
                transfer_end_label.Visibility = ViewStates.Visible;
                TransferTill.MinDate = nextAvailableDateChange;
                TransferTill.MaxDate = favBillPaymentData.getFormattedMaxRecurringDate();
                TransferTill.SetDateTo(GetString(Resource.String.label_transfer_opt_date_recurring));
                transfer_cycle_divider.Visibility = ViewStates.Visible;
                transfer_end_divider.Visibility = ViewStates.Visible;
                recurringOpt.Visibility = ViewStates.Visible;
                occurence.Visibility = ViewStates.Visible;
                transfer_date_divider.Visibility = ViewStates.Visible;
                // All three spinners return to their first entries each time this option is
                // chosen.
                paymentCycle.SetSelection(0);
                cycleTime.SetSelection(0);
                recurringOpt.SetSelection(0);
                transferType = this.Resources.GetString(Resource.String.payment_type_regular);
                // Applies the end-by-date or end-by-count layout that matches recurringOpt's first
                // entry.
                setRecurringViewState();
            }
        }

        private void SetOccurenceListener()
        {
            recurringOpt.ItemSelected += opt_OnItemSelected;
        }

        /// <summary>
        /// Switches the regular schedule between ending on a picked date and ending after a count.
        /// The occurrence text is reset to the placeholder in both cases.
        /// </summary>
        private void setRecurringViewState ()
		{
			// SET DEFAULT LABEL
			FindViewById<TextView>(Resource.Id.transfer_end_hint).Text = GetString(Resource.String.label_transfer_opt_date_recurring);

			// Counting mode: the end picker is disabled and the occurrence rows occ_1 and occ_2
			// are shown.
			if (SpinnerUtils.GetSelectedItem<KeyValueItem>(recurringOpt).Key.Equals(Application.Context.GetString(Resource.String.recurring_by_count)))
			{
				this.TransferTill.Disable();
				this.occurence.Enabled = true;
				isOccurence = true;

                freqType = Application.Context.GetString(Resource.String.recurring_by_count);

                this.FindViewById(Resource.Id.occ_1).Visibility = ViewStates.Visible;
				this.FindViewById(Resource.Id.occ_2).Visibility = ViewStates.Visible;
				FindViewById<View> (Resource.Id.transfer_end_divider).Visibility = ViewStates.Gone;
				occurence.Visibility = ViewStates.Visible;
			}
			else
			{
				// End-date mode: the end picker is enabled and the occurrence input is hidden.
				this.TransferTill.Enable();
				this.occurence.Enabled = false;
				isOccurence = false;

                freqType = Application.Context.GetString(Resource.String.account_payment_frequency_end_on_date);

                this.FindViewById(Resource.Id.occ_1).Visibility = ViewStates.Gone;
				this.FindViewById(Resource.Id.occ_2).Visibility = ViewStates.Gone;
				FindViewById<View> (Resource.Id.transfer_end_divider).Visibility = ViewStates.Visible;
				occurence.Visibility = ViewStates.Gone;
			}
			// occurrence_TextChanged skips this placeholder text, so the reset does not move the
			// end date.
			occurence.Text = Application.Context.GetString(Resource.String.place_initial_amount);
        }

        /// <summary>
        /// Identifier 0 is the payment request sent by Next. Identifier 3 is the balance enquiry
        /// sent by the back-or-refresh link.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);

            if (identifier == 0)
            {
                // Step two receives the response header, the response body, the frequency type and
                // all ten reference extras. Null references are passed as null.
                Intent intent = new Intent(this, typeof(FavouriteBillPaymentStepTwoActivity));
                var jsonHeader = JsonConvert.SerializeObject(headerInfo);
                var response = JsonConvert.SerializeObject(message);

                intent.PutExtra("headerInfo", jsonHeader);
                intent.PutExtra("ActivityResponse", response);
                intent.PutExtra("freqType", freqType);
                intent.PutExtra("ref1title", ref1title);
                intent.PutExtra("ref2title", ref2title);
                intent.PutExtra("ref3title", ref3title);
                intent.PutExtra("ref4title", ref4title);
                intent.PutExtra("ref5title", ref5title);
                intent.PutExtra("ref1", ref1);
                intent.PutExtra("ref2", ref2);
                intent.PutExtra("ref3", ref3);
                intent.PutExtra("ref4", ref4);
                intent.PutExtra("ref5", ref5);

                StartActivity(intent);
            }
            else if (identifier == 3)
            {
                // T is generic here, so the message is cast through object to reach the balance
                // type.
                OBAccountBalance balanceResponse = (OBAccountBalance)(object)message;
                string availableMinimumBalance = MFormatter.CurrencyFormatLabel(balanceResponse.availableBalanceCCY, balanceResponse.availableBalance);

                DialogUtil.ActionDialog(this, GetString(Resource.String.act_avail_min_bl),
                    (availableMinimumBalance),
                    GetString(Resource.String.btn_yes),
                            null, null, null, false);
            }
        }

        #region api-handlers

        /// <summary>
        /// Recomputes the end date when the user picks a cycle length in counting mode. Selections
        /// made before any user interaction are ignored.
        /// </summary>
        private void cycle_time_OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
			if(!userPresent)
			return;
			
            // This call shows a dialog for a blank or invalid count before returning below one.
            int occurenceValue = getoccurrenceValue();

            if (occurenceValue < 1)
                return;

            // The end date here is counted from the selected start date.
            string transDateTill = calcEndDate(occurenceValue-1, TransferOn.GetCurrentSelectedDate(), true);

            // The yyyyMMdd string from calcEndDate is parsed back and shown in the end picker.
            TransferTill.UpdateTransferDate(DateUtil.ParseServerDate(transDateTill, "yyyyMMdd"));
        }
		
        /// <summary>
        /// Rebuilds cycleTime's list so that its keys match the unit calcEndDate uses: days when
        /// the cycle is recurring_by_date, months otherwise.
        /// </summary>
        private void payment_cycle_OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(Resources.GetString(Resource.String.recurring_by_date)))
            {
                cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.occurence_cycle_time, SystemStaticDataUtil.InitPaymentFrequencyDays());
            }
            else
            {
                cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.occurence_cycle_time, SystemStaticDataUtil.InitPaymentFrequencyMonths());
            }
        }

        /// <summary>
        /// Runs on every change to the occurrence field. Empty, placeholder and non-integer text is
        /// ignored. The end date is computed without a dialog and comes back empty when it passes
        /// the limit.
        /// </summary>
        private void occurrence_TextChanged(object sender, Android.Text.TextChangedEventArgs args)
        {
            // Empty text, the placeholder and non-numeric input all leave the end picker
            // unchanged.
            string value = args.Text.ToString();

            if (string.IsNullOrWhiteSpace(value.ToString()) || value.Equals(Resources.GetString(Resource.String.place_initial_amount)))
                return;

            int enteredValue;
            if (!int.TryParse(value, out enteredValue))
                return;

            // Because isOccurence is false, the DateTime.Now argument is ignored and the start
            // comes from TransferOn. For example, typing 5 asks for 4 cycles after that start.
            TransferTill.UpdateTransferDate(DateUtil.ParseServerDate(calcEndDate(enteredValue - 1, DateTime.Now,false, false, false), "yyyyMMdd"));
        }

        /// <summary>
        /// Reads the occurrence count. It returns -1 for blank text, 0 for non-integers or values
        /// below one, and the number otherwise; for example "3" gives 3, "abc" gives 0 and "0"
        /// gives 0. Callers stop on any result below one. showDialog false suppresses the messages.
        /// </summary>
        private int getoccurrenceValue(bool showDialog = true)
        {
            int occurrenceValue;
            bool result = Int32.TryParse(occurence.Text, out occurrenceValue);

            // Blank is checked separately from a failed parse so that it gets its own message and
            // the -1 result.
            if (occurence.Text.Trim().Equals(""))
            {
                if (showDialog)
                    // Show Error Message
                    DialogUtil.ActionDialog(this, null, GetString(Resource.String.error_occ_empy), GetString(Resource.String.btn_yes));
                remark.RequestFocus();
                return -1;
            }
            // Text that is not an integer.
            if (!result)
            {
                if (showDialog)
                    // Show Error Messages
                    DialogUtil.ActionDialog(this, null, GetString(Resource.String.error_occ_zero), GetString(Resource.String.btn_yes), () => { occurence.RequestFocus(); }, null, null, true);
                return 0;
            }
            else if (occurrenceValue < 1)
            {
                // Integers of zero or less get the error_occ_one message.
                if (showDialog)
                    // Show Error Messages
                    DialogUtil.ActionDialog(this, null, GetString(Resource.String.error_occ_one), GetString(Resource.String.btn_yes), () => { occurence.RequestFocus(); }, null, null, true);
                return 0;
            }

            return occurrenceValue;
        }


        /// <summary>
        /// Returns the end date as yyyyMMdd: the start plus occurenceValue times the cycle length,
        /// in days or in months. Callers pass the count minus one, because the first payment falls
        /// on the start itself. For example, 4 occurrences with a 7-day cycle give 3 * 7 = 21 days
        /// after the start. Past the maximum recurring date it shows a dialog when isBlock is set,
        /// and it returns the date when is2Return is set or an empty string otherwise.
        /// </summary>
        private String calcEndDate(int occurenceValue, DateTime selectedValue, bool isOccurence = false, bool isBlock = true, bool is2Return = false)
        {
            System.DateTime date;

            // The start date is read back from the picker's server format, so parsing must use the
            // same "yyyy/MM/dd" pattern and the invariant culture.
            DateTime transferOnDateTime = DateTime.ParseExact(TransferOn.GetSelectedServerFormatDate(), "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
            // Throws if the selected cycleTime key is not an integer.
            int occurenceCycle = int.Parse(SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key);

            int occurence = occurenceValue * occurenceCycle;

            if (isOccurence)
            {
                // Only counting-mode callers replace the picker's start with the given date. The
                // other callers pass a date that is not used.
                transferOnDateTime = selectedValue;
            }


            // recurring_by_date steps in days. For example, a count value of 2 with a cycle of 10
            // adds 20 days.
            if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(Resources.GetString(Resource.String.recurring_by_date)))
            {
                date = transferOnDateTime.AddDays(occurence);

                // Any result later than the maximum recurring date counts as exceeding the limit.
                if (date > this.favBillPaymentData.getFormattedMaxRecurringDate())
                {
                    if (isBlock)
                    {
                        DialogUtil.ValidationDialog(this, null, String.Format(GetString(Resource.String.transfer_date_exceeded), favBillPaymentData.getFormattedMaxRecurringDate().ToString("yyyyMMdd")));
                    }

                    if (is2Return)
                    {
                        return date.ToString("yyyyMMdd");
                    }
                    return string.Empty;
                }

                return date.ToString("yyyyMMdd");
            }
            else
            {
                // Monthly cycles use AddMonths. For example, a count value of 3 with a cycle of 1
                // gives three calendar months after the start.
                date = transferOnDateTime.AddMonths(occurence);

                if (date > this.favBillPaymentData.getFormattedMaxRecurringDate()) 
                {
                    if (isBlock)
                    {
                        DialogUtil.ValidationDialog(this, null, String.Format(GetString(Resource.String.transfer_date_exceeded), favBillPaymentData.getFormattedMaxRecurringDate().ToString("yyyyMMdd")));
                    }

                    if (is2Return)
                    {
                        return date.ToString("yyyyMMdd");
                    }
                    return string.Empty;
                }
                return date.ToString("yyyyMMdd");
            }
        }

        /// <summary>
        /// On each start-date change, the earliest allowed end date moves to six days after it. In
        /// counting mode for a regular schedule, the end picker is then recomputed without any
        /// dialog.
        /// </summary>
        private void mDateOneLister_DateChangeEventHandler(Object sender, EventArgs e)
        {
            DateHolder.DateChangeArgs eventArgs = (DateHolder.DateChangeArgs)e;

            // This value is applied as TransferTill.MinDate only the next time SetTextValues takes
            // the regular branch.
            this.nextAvailableDateChange = eventArgs.date.AddDays(6);

            if (this.transferType.Equals(Resources.GetString(Resource.String.payment_type_regular)))
            {

                if (isOccurence) {

                    // Passing false keeps an invalid count from raising a dialog while the user
                    // only changes the start date.
                    int occurenceValue = getoccurrenceValue (false);

					if (occurenceValue < 1) {
						return;
					}

					// isOccurence is false here, so the base date is read from TransferOn rather
					// than from eventArgs.date. A result past the limit comes back empty without a
					// dialog.
					var transDateTill = calcEndDate (occurenceValue - 1, eventArgs.date, false, false, false);

					// An empty result leaves the end picker unchanged.
					if (string.IsNullOrWhiteSpace (transDateTill))
						return;

					TransferTill.UpdateTransferDate (DateUtil.ParseServerDate (transDateTill, "yyyyMMdd"));
				}
			}
        }
        #endregion

        /// <summary>
        /// Each radio change rebuilds the schedule controls and resets the occurrence and spinner
        /// choices.
        /// </summary>
        private void opt_CheckedChange_Handler(object sender, RadioGroup.CheckedChangeEventArgs e)
        {
            // Set Recurring Group
            SetTextValues();
        }

        /// <summary>
        /// Each recurring-option pick switches the end-date and occurrence layout and resets the
        /// occurrence text.
        /// </summary>
        private void opt_OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Set Occurence Listener
            setRecurringViewState();
        }

    }
}
