using Android.OS;
using Android.App;
using Android.Content;
using Android.Widget;
using System;
using Android.Views;
using Corp_RabbitMQ;
using Newtonsoft.Json;
using Android.Support.Design.Widget;
using System.Text;

namespace MELROZO
{
  /// <summary>
  /// Auto bill payment information activity.
  /// </summary>
  [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
  public partial class AutoBillPaymentEditStepTwo : BaseActivity
  {
    /// <summary>Amount input field.</summary>
    protected EditText amountpaid;
    /// <summary>Holder for date field to indicate when next payment will be executed.</summary>
    protected DateHolder NextExecution;
    /// <summary>Holder for the date that billpayment will be ended.</summary>
    protected DateHolder ExpiryDate;
    /// <summary>Drop down spinner for selecting payment cycle.</summary>
    protected Spinner paymentCycle;
    /// <summary>Drop down spinner for selecting the length of a payment cycle.</summary>
    protected Spinner cycleTime;
    /// <summary>Drop down spinner for selecting recurring option.</summary>
    protected Spinner recurringOpt;
    /// <summary>The occurence input field.</summary>
    protected EditText occurence;
    /// <summary>
    /// Holder for date on when the execution will end.
    /// </summary>
    private DateTime dateOfExpiry;
    /// <summary>
    /// Cutoff date time.
    /// </summary>
    private DateTime dateCutoff;
    /// <summary>
    /// transfer type.
    /// </summary>
    protected string transferType;
    /// <summary>
    /// The freq type.
    /// </summary>
    protected string freqType = "";

    /// <summary>
    /// check whether event is triggered by user.
    /// </summary>
    protected bool userPresent;
    /// <summary>
    /// The date start.
    /// </summary>
    DateTime dateStart = DateTime.Now.AddDays(AppConstants.NEXT_EXECUTION_MIN_DAYS);

    /// <summary>
    /// ob autobill cell response
    /// </summary>
    protected OBAutoPaymentCell_Resp resp;

    /// <summary>
    /// Checks whether it is triggered by user.
    /// </summary>
    public override void OnUserInteraction()
    {
      // Android calls this on any touch or key before it dispatches the event. From then on,
      // spinner callbacks are treated as user changes.
      userPresent = true;
    }

    /// <summary>
    /// Method that gets called when activity is created. This is a method in activity lifecycle.
    /// </summary>
    /// <param name="savedInstanceState">saved instance state.</param>
    protected override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);

      Window.SetSoftInputMode(SoftInput.StateHidden);
      var v = FindViewById<LinearLayout>(Resource.Id.container);
      View view = LayoutInflater.Inflate(Resource.Layout.OBAutoBillPaymentInformation, v, true);
      var menuItem = FindViewById<NavigationView>(Resource.Id.nvView).Menu.FindItem(Resource.Id.nav_obautobill);
      menuItem.SetChecked(true);
      FindViewById<TextView>(Resource.Id.title).Text = Resources.GetString(Resource.String.obautobill_editresult_step_two_screen_title);
      FindViewById<TextView>(Resource.Id.sub_title).Text = Resources.GetString(Resource.String.global_screen_step_two_title);
      string strBillManage = Intent.GetStringExtra("resp");

      resp = JsonConvert.DeserializeObject<OBAutoPaymentCell_Resp>(strBillManage);

      string payee = Intent.GetStringExtra("payee");
      string fromAccountCurrency = Intent.GetStringExtra("payYourAccount");
      string nextPaymentDate = Intent.GetStringExtra("payTo");
      // dateOfExpiry holds the latest date a plan may run to (the list's maxDateRecurring, passed on
      // as "paymentStartDate"). It is the upper bound used by CalculateExpiryDate and by the
      // non-interbank date limits.
      if (Intent.HasExtra("paymentStartDate"))
        dateOfExpiry = DateTime.ParseExact(Intent.GetStringExtra("paymentStartDate"), "ddMMyyyy", AppConstants.SERVER_LOCALE);
      if (Intent.HasExtra("paymentEndDate"))
        dateCutoff = DateTime.ParseExact(Intent.GetStringExtra("paymentEndDate"), "ddMMyyyy", AppConstants.SERVER_LOCALE);

      occurence = FindViewById<EditText>(Resource.Id.occurence);
      FindViewById<TextView>(Resource.Id.fromaccount).Text = ZENREBEXAccountUtil.FormatAccountWithCC(resp.obAutoBillPaymentDetail.fromAccountCurrency, resp.obAutoBillPaymentDetail.fromAccountNo);
      FindViewById<TextView>(Resource.Id.accToPayment).Text = resp.obAutoBillPaymentDetail.payee;
      FindViewById<TextView>(Resource.Id.bankToPayment).Text = resp.obAutoBillPaymentDetail.paymentMode;
      transferType = resp.obAutoBillPaymentDetail.paymentMode;

      switch (transferType)
      {
        //NULL, IBG
        case AppConstants.OB_TRANSFER_TYPE_INTERBANK:
          FindViewById<TextView>(Resource.Id.titlebanktype).Text = Resources.GetString(Resource.String.obtransfer_category_title);
          break;
        case AppConstants.OB_TRANSFER_TYPE_INTERBANK_GIRO:
          FindViewById<TextView>(Resource.Id.IBGbank).Text = Resources.GetString(Resource.String.obtransfer_interbank);
          break;

        //IFT
        case AppConstants.OB_TRANSFER_TYPE_INTRABANK:
          FindViewById<TextView>(Resource.Id.CMBbank).Text = Resources.GetString(Resource.String.obtransfer_intrabank);
          break;

        default:
          break;
      }

      FindViewById<TextView>(Resource.Id.paydate).Text = resp.obAutoBillPaymentDetail.paymentDate;

      FindViewById<TextView>(Resource.Id.txt_desc1_title).Text = resp.obAutoBillPaymentDetail.referName1;
      FindViewById<TextView>(Resource.Id.txt_desc1_value).Text = resp.obAutoBillPaymentDetail.referVal1;

      FindViewById<TextView>(Resource.Id.amountcurrency).Text = resp.obAutoBillPaymentDetail.payAmountCurrency;

      NextExecution = new DateHolder(this,
        Resource.Id.txt_NextExecution,
        Resource.Id.btn_NextExecution, DateFormatHelpUtil.current);

      amountpaid = ViewRenderUtil.InitAmountInput(this, Resource.Id.edt_Amount);
      amountpaid.Text = resp.obAutoBillPaymentDetail.payAmount;

      recurringOpt = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.spinner_recurringOpt, SystemStaticDataUtil.InitFrequencyOpt());
      paymentCycle = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.frequency_type, SystemStaticDataUtil.InitPaymentFrequencyList());
      paymentCycle.ItemSelected += ((sender, args) =>
      {
        // Spinner selections made in code, such as the initial setup and SetSelection, fire before
        // any touch. This guard keeps them from rebuilding cycleTime.
        if (!userPresent)
        {
          return;
        }

        if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(AppConstants.OB_FREQUENCY_TYPE_DAY))
        {
          // This replaces cycleTime with a fresh spinner on the same view, so the choices match
          // the unit. The ItemSelected handler added earlier is attached to the previous spinner
          // object.
          cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.cycle_type, SystemStaticDataUtil.InitPaymentFrequencyDays());
        }
        else
        {
          cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.cycle_type, SystemStaticDataUtil.InitPaymentFrequencyMonths());
        }
      });

      recurringOpt.ItemSelected += ((sender, args) =>
      {
        // The recurring choice switches between an end date and an occurrence count, showing one
        // field and hiding the other.
        if (SpinnerUtils.GetSelectedItem<KeyValueItem>(recurringOpt).Key.Equals(AppConstants.OB_ACTION_RECURRING))
        {
          // ExpiryDate is assigned further down in OnCreate, so this handler depends on firing
          // only after that assignment.
          ExpiryDate.Show();
          ExpiryDate.Enable();

          this.FindViewById(Resource.Id.occurence_field).Visibility = ViewStates.Gone;
          this.FindViewById(Resource.Id.dateofExpiry_field).Visibility = ViewStates.Visible;
        }
        else
        {
          ExpiryDate.Disable();

          this.FindViewById(Resource.Id.occurence_field).Visibility = ViewStates.Visible;
          this.FindViewById(Resource.Id.dateofExpiry_field).Visibility = ViewStates.Gone;
        }
      });

      cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.cycle_type, SystemStaticDataUtil.InitPaymentFrequencyDays());
      cycleTime.ItemSelected += ((sender, args) =>
      {
        if (!userPresent)
        {
          return;
        }

        int value = GetOccurrenceCount(showDialog: occurence.Visibility == ViewStates.Visible);
        if (value < 1)
        {
          return;
        }

        // The first run counts as one occurrence, so only value - 1 further cycles are added. For
        // example, 3 occurrences of a 1-month cycle starting on 5 March end on 5 May.
        String dateOfExpiryStr = CalculateExpiryDate(value - 1, date: new DateTime(), updateActive: false, showDialog: true, returning: true);
        ExpiryDate.UpdateTransferDate(DateUtil.ParseServerDate(dateOfExpiryStr, AppConstants.SERVER_LOCALE));
      });

      // This must exist before InitializeTransferTypeLayout and the UpdateTransferDate calls
      // below, which use it directly.
      ExpiryDate = new DateHolder(this,
        Resource.Id.txt_DateOfExpiry,
        Resource.Id.btn_DateOfExpiry, DateFormatHelpUtil.current);

      ExpiryDate.MinDate = DateTime.Today.AddDays(AppConstants.OB_MIN_DAYS_FOR_EXPIRY_DATE);


      ExpiryDate.dateChangeListener = new DateHolder.DateChangeListener();
      ExpiryDate.dateChangeListener.onDateChanged += (sender, e) =>
        {
          // Changing the expiry shifts the earliest start by NEXT_EXECUTION_MIN_DAYS from the
          // chosen expiry.
          dateStart = ((DateHolder.DateChangeArgs)e).date.AddDays(AppConstants.NEXT_EXECUTION_MIN_DAYS);
        };

      NextExecution.dateChangeListener = new DateHolder.DateChangeListener();
      NextExecution.dateChangeListener.onDateChanged += (sender, e) =>
        {
          // This reads the occurrence field before the expiry is recalculated. Any value below 1
          // leaves the expiry date unchanged; its message shows only while the field is shown
          // (an interbank plan hides it and keeps "0" in it).
          int value = GetOccurrenceCount(showDialog: occurence.Visibility == ViewStates.Visible);
          if (value < 1)
          {
            return;
          }

          // Here the newly picked date is passed, but updateActive is false, so the calculation
          // starts from the holder's current selected date.
          String dateOfExpiryStr = CalculateExpiryDate(value - 1, ((DateHolder.DateChangeArgs)e).date, updateActive: false, showDialog: true, returning: true);

          ExpiryDate.UpdateTransferDate(DateUtil.ParseServerDate(dateOfExpiryStr, AppConstants.SERVER_LOCALE));
        };

      // This runs before the stored end and next dates are applied, because the branch below calls
      // SetDateTo("Select") and sets limits that those updates then override.
      InitializeTransferTypeLayout(transferType);

      ExpiryDate.UpdateTransferDate(DateUtil.ParseServerDate(resp.obAutoBillPaymentDetail.paymentEndDate,
                                   AppConstants.SERVER_LOCALE));

      // This is set after the layout setup, so the MinDate == null checks in
      // InitializeTransferTypeLayout see whatever value the holder had before.
      NextExecution.MinDate = DateTime.Today.AddDays(AppConstants.OB_MIN_DAYS_FOR_NEXT_EXECUTION);

      // The next execution date is read from the "payTo" extra, parsed as a server date.
      NextExecution.UpdateTransferDate(DateUtil.ParseServerDate(nextPaymentDate,
                                   AppConstants.SERVER_LOCALE));

      FindViewById<Button>(Resource.Id.button1).Click += btn_onClick;

      EditText occurenceInput = FindViewById<EditText>(Resource.Id.occurence);
      TextView textCheck = FindViewById<TextView>(Resource.Id.texnocheck);
      occurenceInput.TextChanged += ((sender, e) =>
      {
        if (string.IsNullOrWhiteSpace(e.Text.ToString()))
        {
          return;
        }

        // Text that is not a whole number of at least 1 leaves the expiry date unchanged. An
        // entry of "1" gives zero cycles, so the expiry equals the next execution date.
        int cycles = GetOccurrenceCount(showDialog: false) - 1;
        if (cycles < 0)
        {
          return;
        }
        ExpiryDate.UpdateTransferDate(DateUtil.ParseServerDate(
          CalculateExpiryDate(cycles, new DateTime(), updateActive: false, showDialog: false, returning: true),
          AppConstants.SERVER_LOCALE));
      });
    }

    private int GetOccurrenceCount(bool showDialog = true)
    {
      int value = 0;

      var parseResult = int.TryParse(occurence.Text, out value);

      // An empty field and an unparsable field each return 0 with their own message. Callers treat
      // any result below 1 as "do nothing".
      if (occurence.Text.Trim().Equals(""))
      {
        if (showDialog)
        {
          DialogUtil.ActionDialog(
            context: this, title: null,
            message: Resources.GetString(Resource.String.obautobill_verification_step_one_no_occurence),
            positiveButton: Resources.GetString(Resource.String.OK),
            positiveAction: null, negativeAction: null, cancelable: false);
        }

        return 0;
      }

      if (!parseResult)
      {
        if (showDialog)
        {
          DialogUtil.ActionDialog(
            context: this, title: null,
            message: Resources.GetString(Resource.String.global_invalid_format_occurence_number),
            positiveButton: Resources.GetString(Resource.String.OK),
            positiveAction: () => { occurence.RequestFocus(); },
            negativeAction: null, cancelable: false);
        }

        return 0;
      }

      if (value < 1)
      {
        if (showDialog)
        {
          DialogUtil.ActionDialog(
            context: this, title: null,
            message: Resources.GetString(Resource.String.obautobill_range_occurence_number),
            positiveButton: Resources.GetString(Resource.String.OK),
            positiveAction: () => { occurence.RequestFocus(); },
            negativeAction: null, cancelable: false);
        }

        return 0;
      }

      return value;
    }

    /// <summary>
    /// Calculates the expiry date from the number of cycles and the selected cycle length.
    /// </summary>
    /// <param name="cycles">Number of cycles after the start date.</param>
    /// <param name="date">Start date used when updateActive is set.</param>
    /// <param name="updateActive">Whether to start from the given date instead of the selected next execution date.</param>
    /// <param name="showDialog">Whether to show a dialog when the date exceeds the limit.</param>
    /// <param name="returning">Whether to return the date even when it exceeds the limit.</param>
    /// <returns>The expiry date in server format, or an empty string.</returns>
    private string CalculateExpiryDate(int cycles, DateTime date, bool updateActive = false, bool showDialog = true, bool returning = false)
    {
      // The selected cycle key must parse as an integer, and the count of cycles is multiplied by
      // it. For example, 3 cycles of a 2-month length gives a period of 6 months.
      int cycleLength = int.Parse(SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key);
      int period = cycles * cycleLength;
      // Unless updateActive is set, the start is the next execution date currently shown, and the
      // date argument is ignored. The callers that pass new DateTime() rely on this.
      DateTime startDate = NextExecution.GetCurrentSelectedDate();
      if (updateActive)
      {
        startDate = date;
      }

      if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(AppConstants.OB_FREQUENCY_TYPE_DAY))
      {
        DateTime expiryByDays = startDate.AddDays(period);
        // The limit is the value of paymentStartDate from the intent. If that extra is absent, the
        // limit stays at DateTime.MinValue and every result exceeds it.
        if (expiryByDays > dateOfExpiry)
        {
          if (showDialog)
          {
            DialogUtil.ValidationDialog(this, null, string.Format("The expiry date cannot be later than {0}.", dateOfExpiry.ToString("ddMMyyyy")));
          }

          // With returning set, the out-of-range date is still returned, so the caller can show it
          // after the dialog. Otherwise the caller gets an empty string.
          if (returning)
          {
            return expiryByDays.ToString("yyyy/MM/dd", AppConstants.SERVER_LOCALE);
          }

          return string.Empty;
        }

        return expiryByDays.ToString("yyyy/MM/dd", AppConstants.SERVER_LOCALE);
      }

      // Month arithmetic clamps to the end of shorter months. For example, starting on 31 January,
      // one month ahead gives the last day of February.
      DateTime expiryByMonths = startDate.AddMonths(period);
      if (expiryByMonths > dateOfExpiry)
      {
        if (showDialog)
        {
          DialogUtil.ValidationDialog(this, null, string.Format("The expiry date cannot be later than {0}.", dateOfExpiry.ToString("ddMMyyyy")));
        }

        if (returning)
        {
          return expiryByMonths.ToString("yyyy/MM/dd", AppConstants.SERVER_LOCALE);
        }

        return string.Empty;
      }

      return expiryByMonths.ToString("yyyy/MM/dd", AppConstants.SERVER_LOCALE);
    }

    /// <summary>
    /// Sets up the layout corresponding to transfer type.
    /// </summary>
    /// <param name="transferType">Transfer type.</param>
    private void InitializeTransferTypeLayout(string transferType)
    {
      var Transfer_typeText = FindViewById<LinearLayout>(Resource.Id.transfer_type);
      var Interbank_text = FindViewById<TextView>(Resource.Id.txt_interbank);
      var freqOptRefilter = FindViewById<View>(Resource.Id.frequency_type_field);
      var nextDateOptRefilter = FindViewById<View>(Resource.Id.history_field);
      var recurringOptRefilter = FindViewById<View>(Resource.Id.recurringOpt_field);

      // transferType comes from the stored paymentMode and must not be null here, since Equals is
      // called on it.
      if (transferType.Equals(AppConstants.OB_TRANSFER_TYPE_INTERBANK))
      {

        if (NextExecution.MinDate == null)
        {
          NextExecution.MinDate = DateUtil.ParseServerDate(resp.obAutoBillPaymentDetail.paymentDate, AppConstants.SERVER_LOCALE);
          NextExecution.MaxDate = dateCutoff.AddMilliseconds(AppConstants.MAX_SERVER_SELECTABLE_DATE);
          dateStart = NextExecution.MinDate.Value.AddDays(AppConstants.EXPIRY_MIN_DAYS_FROM_NEXT_EXECUTION);
        }

        NextExecution.Enable();
        NextExecution.Show();

        Interbank_text.Visibility = ViewStates.Visible;
        NextExecution.SetDateTo("Select");
        Transfer_typeText.Visibility = ViewStates.Visible;

        nextDateOptRefilter.Visibility = ViewStates.Visible;
        recurringOptRefilter.Visibility = ViewStates.Gone;
        recurringOpt.Visibility = ViewStates.Gone;
        occurence.Visibility = ViewStates.Gone;
        freqOptRefilter.Visibility = ViewStates.Visible;
        // Interbank plans hide the occurrence input and store "0" in it. That "0" also sets the
        // recurring option to its second entry in the other branch's rule.
        occurence.Text = "0";
      }
      else
      {
        if (NextExecution.MinDate == null)
        {
          NextExecution.MinDate = DateUtil.ParseServerDate(resp.obAutoBillPaymentDetail.paymentDate, AppConstants.SERVER_LOCALE);
          NextExecution.MaxDate = dateOfExpiry.AddMilliseconds(AppConstants.MAX_SERVER_SELECTABLE_DATE);
          dateStart = NextExecution.MinDate.Value.AddDays(AppConstants.EXPIRY_MIN_DAYS_FROM_NEXT_EXECUTION);
        }

        ExpiryDate.Enable();

        ExpiryDate.Show();
        Transfer_typeText.Visibility = ViewStates.Visible;
        ExpiryDate.MaxDate = dateOfExpiry.AddMilliseconds(AppConstants.MAX_SERVER_SELECTABLE_DATE);
        ExpiryDate.SetDateTo("Select");

        NextExecution.Show();
        Interbank_text.Visibility = ViewStates.Visible;
        // Here the earliest next execution is replaced by dateStart, which may be the
        // expiry-derived value or the paymentDate plus EXPIRY_MIN_DAYS_FROM_NEXT_EXECUTION.
        NextExecution.MinDate = dateStart;
        NextExecution.SetDateTo("Select");
        nextDateOptRefilter.Visibility = ViewStates.Visible;
        recurringOpt.Visibility = ViewStates.Visible;
        freqOptRefilter.Visibility = ViewStates.Visible;
        occurence.Text = resp.obAutoBillPaymentDetail.occurrence;
        // Index 0 is the day unit and index 1 is the month unit, which assumes this order in
        // InitPaymentFrequencyList.
        paymentCycle.SetSelection(resp.obAutoBillPaymentDetail.payCycleCode.Equals(AppConstants.OB_FREQUENCY_TYPE_DAY) ? 0 : 1);
        // A stored occurrence count other than empty or "0" selects index 0. Otherwise index 1 is
        // selected, which must match the order in InitFrequencyOpt.
        recurringOpt.SetSelection(((!String.IsNullOrEmpty(resp.obAutoBillPaymentDetail.occurrence)) && (!resp.obAutoBillPaymentDetail.occurrence.Equals("0")))? 0 : 1);
        // The unit's handler skips selections made in code, so a month plan gets the month list
        // here. payCycleValue is 1-based and the cycle spinner is 0-based. For example, a value
        // of "3" selects index 2 in the list of the plan's unit.
        if (!resp.obAutoBillPaymentDetail.payCycleCode.Equals(AppConstants.OB_FREQUENCY_TYPE_DAY))
        {
          cycleTime = SpinnerUtils.InitSpinner<KeyValueItem>(this, Resource.Id.cycle_type, SystemStaticDataUtil.InitPaymentFrequencyMonths());
        }
        cycleTime.SetSelection(System.Int32.Parse(resp.obAutoBillPaymentDetail.payCycleValue) - 1);
      }
    }

    /// <summary>
    /// Sends the edited schedule; the reply moves on to step three (identifier 0).
    /// </summary>
    private void btn_onClick(object sender, EventArgs e)
    {
      ServiceHeader header = new ServiceHeader
      {
        serviceDest = IdConstants.RMQ__OB_AUTO_PAYMENT_EDIT,
        qname = IdConstants.RMQ__BILL_PAYMENT,
        payeeId = resp.obAutoBillPaymentDetail.payeeID,
        transferAmount = amountpaid.Text,
        transactionDate = NextExecution.GetSelectedServerFormatDate(),
        transactionEndDate = ExpiryDate.GetSelectedServerFormatDate(),
        cycleDate = SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key,
        cycleTime = SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key,
        occurrence = occurence.Text,
        frequencyType = freqType
      };
      MNetworkRequest<OBAutoPaymentConfirm_Resp>(header, 0);
    }

    public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
    {
      base.RequestSuccess(message, headerInfo, identifier);

      // Only the request with identifier 0 moves on to step three. The server header and message
      // are passed along as JSON with the original stored payment.
      if (identifier == 0)
      {
        Intent fmbills = new Intent(this, typeof(AutoBillPaymentEditStepThree));
        string jsonHeaderInfo = JsonConvert.SerializeObject(headerInfo);
        string rtnMessage = JsonConvert.SerializeObject(message);
        fmbills.PutExtra(AppConstants.SERVICE_RESPONSE, jsonHeaderInfo);
        fmbills.PutExtra(AppConstants.SERVICE_MESSAGE, rtnMessage);
        fmbills.PutExtra("OBAutoPayment", JsonConvert.SerializeObject(resp));
        fmbills.PutExtra("RefNumber", headerInfo.payeeId);
        fmbills.PutExtra("TransferAmt", headerInfo.transferAmount);
        fmbills.PutExtra("TransDate", headerInfo.transactionDate);
        fmbills.PutExtra("freqType", freqType);
        fmbills.PutExtra("desc", resp.obAutoBillPaymentDetail.referVal1);
        fmbills.PutExtra("desc1Name", resp.obAutoBillPaymentDetail.referName1);
        StartActivity(fmbills);
      }
    }
  }
}
