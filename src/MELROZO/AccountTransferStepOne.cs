/*
 * Drives the first screen of an account-to-account transfer: it reads the bank's entry data from
 * the launching intent, fills the account, currency, amount and date controls, validates the form
 * and sends a confirm request. OnCreate deserializes the response into resp, and InitView then
 * builds every control and wires its handlers. Choosing normal, super-immediate or future in the
 * radio group reshapes the date section, and the recurring option switches between an open end and
 * a count of occurrences. The occurrence count, payment cycle and cycle length together derive the
 * end date. Subclasses supply the layout setup, service destination, queue and next screen, and
 * RequestSuccess either opens that screen or shows a balance dialog.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Newtonsoft.Json;

using AccountTransfer_Resp = Corp_RabbitMQ.OBFundTransfer_Resp;
using AccountTransferConfirm_Resp = Corp_RabbitMQ.OBFundTransferConfirm_Resp;
using Corp_RabbitMQ;

namespace MELROZO
{
    [Activity(
        Label = "",
        Theme = "@style/MyMaterialTheme"
    )]
    public abstract class AccountTransferStepOne : BaseActivity
    {
        /// <summary>
        /// Entry data deserialized from the intent in OnCreate. It supplies the account lists and
        /// the server date strings defaultStartDate, maxFutureDate and maxRecurringDate that bound
        /// the date pickers.
        /// </summary>
        protected AccountTransfer_Resp resp;

        protected Spinner from_account;

        protected Spinner to_account;

        protected Spinner currency;

        protected EditText TotalValue;

        protected DateHolder TransferOn;

        protected DateHolder TransferTill;

        protected RadioGroup recurringGroup;

        protected EditText specialrate;

        protected Spinner paymentCycle;

        protected EditText remark;

        protected Spinner cycleTime;

        protected Spinner recurringOpt;

        protected EditText occurence;

        /// <summary>
        /// Frequency code sent to the server and passed on to the next screen. It is set by
        /// refreshRecurringOption and overwritten again in submitOnClick.
        /// </summary>
        protected string freqType = "";

        /// <summary>
        /// True when the selected recurring option is anything other than C.KEY_FOREVER, meaning
        /// the end date is derived from the occurrence count.
        /// </summary>
        protected bool isOccurence;

        /// <summary>
        /// Raw JSON that OnCreate reads from the intent, kept so it can be forwarded unchanged to
        /// the next activity.
        /// </summary>
        protected string respAccTransfer = "";

        /// <summary>
        /// Stays false until the first OnUserInteraction, so cycleTimeItemSelected ignores
        /// selection events that fire before the user has touched the screen.
        /// </summary>
        protected bool userPresent;

        /// <summary>
        /// Earliest allowed end date, initially tomorrow by the device clock. It is replaced with
        /// the day after the chosen start date once one is known.
        /// </summary>
        private DateTime transferDateMin = DateTime.Now.AddDays(1);

        /// <summary>
        /// One of C.KEY_RADIO_NORMAL, C.KEY_RADIO_SUPER_IMMEDIATE or C.KEY_RADIO_FUTURE, set by
        /// refreshRecurringGroup. It is first set during InitView, and submitOnClick and
        /// transferDateChanged read it afterwards.
        /// </summary>
        protected string transferType;

        protected abstract void initPage();

        /// <summary>
        /// Becomes serviceDest of the confirm request that submitOnClick sends.
        /// </summary>
        protected abstract string getServiceDest();

        /// <summary>
        /// Queue name used for both the confirm request and the balance query.
        /// </summary>
        protected abstract string getServiceQueue();

        /// <summary>
        /// Activity started when a response with identifier 0 arrives.
        /// </summary>
        protected abstract Type getNextActivity();

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // InitView looks every control up by id, so the subclass's initPage runs before it.
            initPage();
            respAccTransfer = Intent.GetStringExtra(IntentConstants.CORPORATE_INFO);
            // resp must be set before InitView runs, because the account spinners and the date
            // limits are filled from it.
            resp = JsonConvert.DeserializeObject<AccountTransfer_Resp>(respAccTransfer);
            InitView();
        }

        public override void OnUserInteraction()
        {
            // Any touch or key event marks the user as present, which enables recalculation in
            // cycleTimeItemSelected.
            userPresent = true;
        }

        private void InitView()
        {
            // Creates the account spinners first, because currencyInit attaches handlers to
            // from_account and to_account.
            initFromToAccountList();
            TotalValue = ViewRenderUtil.InitAmountInput(
                this,
                Resource.Id.transfer_value);
            TransferOn = new DateHolder(
                this,
                Resource.Id.transfer_on,
                Resource.Id.pickTransferOn,
                FragmentConstants.PickAccTransferOn);
            // Moving the start date calls transferDateChanged, which pushes the end date's minimum
            // forward and recomputes the end date.
            DateHolder.DateChangeListener transferOnListener = new DateHolder.DateChangeListener();
            transferOnListener.onDateChanged += transferDateChanged;
            TransferOn.dateChangeListener = transferOnListener;
            TransferTill = new DateHolder(
                this,
                Resource.Id.transfer_to,
                Resource.Id.pickTransferTill,
                FragmentConstants.PickAccTransferTill);
            TransferTill.SetParentLayout(Resource.Id.transfer_to_layout);
            specialrate = FindViewById<EditText>(Resource.Id.specialrate);
            remark = FindViewById<EditText>(Resource.Id.remark);
            occurence = FindViewById<EditText>(Resource.Id.occurences);
            recurringOpt = SpinnerUtils.InitSpinner(
                this,
                Resource.Id.recurringOpt,
                SystemStaticDataUtil.InitRequencyOpt());
            paymentCycle = SpinnerUtils.InitSpinner(
                                this,
                                Resource.Id.paymentCycle,
                                SystemStaticDataUtil.InitPaymentFrequencyList());
            paymentCycle.ItemSelected += paymentCycleItemSelected;
            cycleTime = SpinnerUtils.InitSpinner(
                                this,
                                Resource.Id.cycleTime,
                                SystemStaticDataUtil.InitPaymentFrequencyDays());
            cycleTime.ItemSelected += cycleTimeItemSelected;
            // Must come after every control above is assigned, because refreshRecurringGroup
            // immediately shows, hides and resets TransferOn, TransferTill, specialrate, occurence
            // and the three spinners.
            InitRecurringGroup();
            InitOccurenceListener();
            InitTransferRecurringListener();
            // The main_menu image acts as the balance button and queries the balance of the
            // selected source account.
            FindViewById<ImageView>(Resource.Id.main_menu).Click += balanceButtonOnClick;
            // This is the same occurences field assigned above, looked up again. Every edit of it
            // recomputes the end date through occuranceChanged.
            EditText resptotalVal = FindViewById<EditText>(Resource.Id.occurences);
            resptotalVal.TextChanged += occuranceChanged;
        }

        /// <summary>
        /// Fills the source spinner (paired with a bank spinner) from resp.debitingAccounts and the
        /// destination spinner from resp.favourite3rdPartyAccounts. A null list leaves its spinner
        /// unfilled. Subclasses may override this, but currencyInit still has to run at the end.
        /// </summary>
        protected virtual void initFromToAccountList()
        {
            Spinner debitT24BankAccount = FindViewById<Spinner>(Resource.Id.account_from_bank);
            from_account = FindViewById<Spinner>(Resource.Id.account_from);
            if (resp.debitingAccounts != null)
            {
                SpinnerUtils.initSubsidiaryAccountsSelection(this, debitT24BankAccount, from_account, resp.debitingAccounts);
            }
            to_account = FindViewById<Spinner>(Resource.Id.account_to);
            if (resp.favourite3rdPartyAccounts != null)
            {
                SpinnerUtils.InitSpinner(this, to_account, OBAccountDataExtended.convert(resp.favourite3rdPartyAccounts));
            }
            currencyInit();
        }

        /// <summary>
        /// Picks the handlers that keep the currency list and the special-rate field in step with
        /// the chosen accounts. When a destination spinner exists, a change on either side reloads
        /// the currencies from both accounts' currencies. Without one, a source change reloads them
        /// from the source currency only.
        /// </summary>
        protected void currencyInit()
        {
            currency = FindViewById<Spinner>(Resource.Id.currency);
            if (to_account != null)
            {
                from_account.ItemSelected += toAccountItemSelected;
            }
            else
            {
                from_account.ItemSelected += accountFromItemSelected;
            }
            if (to_account != null)
            {
                to_account.ItemSelected += accountToItemSelected;
            }
        }

        private void InitRecurringGroup()
        {
            recurringGroup = FindViewById<RadioGroup>(Resource.Id.recurring_group);
            recurringGroup.CheckedChange += recurringGroupChecked;
            refreshRecurringGroup();
        }

        /// <summary>
        /// Reshapes the date section for the checked radio button. Normal hides all date and
        /// recurrence controls. Super-immediate shows only the start date, capped at
        /// resp.maxFutureDate. Future shows both start and end dates and resets the cycle spinners.
        /// The normal and super-immediate branches force occurrences to "1", so submitOnClick can
        /// always parse the field.
        /// </summary>
        private void refreshRecurringGroup()
        {
            TextView transferOnContent = FindViewById<TextView>(Resource.Id.transfer_on_content);
            TextView transferOnLabel = FindViewById<TextView>(Resource.Id.transfer_on_label);
            TextView transferTillContent = FindViewById<TextView>(Resource.Id.transfer_to_content);
            View transCh = FindViewById<View>(Resource.Id.transfer_choice);
            View separator = FindViewById<View>(Resource.Id.separator);
            View separator1 = FindViewById<View>(Resource.Id.separator1);
            if (recurringGroup.CheckedRadioButtonId == Resource.Id.normal)
            {
                TransferOn.Hide();
                TransferOn.Disable();
                transferOnLabel.Visibility = ViewStates.Gone;
                TransferTill.Hide();
                transferTillContent.Visibility = ViewStates.Gone;
                transferOnContent.Visibility = ViewStates.Gone;
                specialrate.Visibility = ViewStates.Gone;
                separator.Visibility = ViewStates.Gone;
                separator1.Visibility = ViewStates.Gone;
                recurringOpt.Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
                transCh.Visibility = ViewStates.Gone;
                transferType = C.KEY_RADIO_NORMAL;
                occurence.Text = "1";
            }
            else if (recurringGroup.CheckedRadioButtonId == Resource.Id.superImmediate)
            {
                // The start-date minimum is set only the first time this mode is entered. The
                // future branch instead resets it on every switch.
                if (TransferOn.MinDate == null)
                {
                    TransferOn.MinDate = DateUtil.ParseServerDate(resp.defaultStartDate, C.DateFormat_serverTime);
                    transferDateMin = TransferOn.MinDate.Value.AddDays(1);
                }
                TransferOn.Show();
                TransferOn.Enable();
                transferOnLabel.Visibility = ViewStates.Visible;
                transferOnLabel.Text = LocaleConstants.RECURRING_TRANSFER_ON;
                TransferOn.SetDateTo(DateUtil.ServerTargetDate);
                // ParseServerDate gives a nullable date, and .Value requires resp.maxFutureDate to
                // parse in C.DateFormat_serverTime.
                TransferOn.MaxDate = DateUtil.ParseServerDate(resp.maxFutureDate, C.DateFormat_serverTime).Value;
                TransferTill.Hide();
                transferTillContent.Visibility = ViewStates.Gone;
                transferOnContent.Visibility = ViewStates.Gone;
                specialrate.Visibility = ViewStates.Gone;
                separator.Visibility = ViewStates.Gone;
                separator1.Visibility = ViewStates.Gone;
                recurringOpt.Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
                transCh.Visibility = ViewStates.Gone;
                transferType = C.KEY_RADIO_SUPER_IMMEDIATE;
                occurence.Text = "1";
            }
            else
            {
                // The start date cannot precede the server's default start date, and the end date
                // cannot be earlier than the day after it. For example, a default start of the
                // 10th gives an end-date minimum of the 11th.
                TransferOn.MinDate = DateUtil.ParseServerDate(resp.defaultStartDate, C.DateFormat_serverTime);
                transferDateMin = TransferOn.MinDate.Value.AddDays(1);
                TransferOn.Show();
                TransferOn.Enable();
                transferOnLabel.Visibility = ViewStates.Visible;
                transferOnLabel.Text = LocaleConstants.RECURRING_TRANSFER_ON;
                TransferOn.SetDateTo(DateUtil.ServerTargetDate.ToString());
                TransferTill.Show();
                transferTillContent.Visibility = ViewStates.Gone;
                TransferTill.SetDateTo(DateUtil.ServerTargetDate);
                TransferTill.MinDate = transferDateMin;
                TransferTill.UpdateTransferDate(transferDateMin);
                // The end date is capped by resp.maxRecurringDate, the same limit
                // calculateTransferTillDateUseOccurence checks against.
                TransferTill.MaxDate = DateUtil.ParseServerDate(resp.maxRecurringDate, C.DateFormat_serverTime).Value;
                transferOnContent.Visibility = ViewStates.Gone;
                specialrate.Visibility = ViewStates.Gone;
                separator.Visibility = ViewStates.Gone;
                separator1.Visibility = ViewStates.Gone;
                recurringOpt.Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
                transCh.Visibility = ViewStates.Gone;
                // Resets the cycle, cycle length and recurring option to their first entries, so
                // each switch into future mode starts from the same defaults before
                // refreshRecurringOption applies the recurring option.
                paymentCycle.SetSelection(0);
                cycleTime.SetSelection(0);
                recurringOpt.SetSelection(0);
                transferType = C.KEY_RADIO_FUTURE;
                refreshRecurringOption();
            }
        }

        private void InitTransferRecurringListener()
        {
            recurringOpt.ItemSelected += recurringOptionSelected;
        }

        /// <summary>
        /// C.KEY_FOREVER locks both the end-date picker and the occurrence field and sets freqType
        /// to KEY_FOREVER. Any other option unlocks them and sets freqType to KEY_UNTIL.
        /// </summary>
        private void refreshRecurringOption()
        {
            String selectedRecurringType = SpinnerUtils.GetSelectedItem<KeyValueItem>(recurringOpt).Key;
            if (selectedRecurringType.Equals(C.KEY_FOREVER))
            {
                TransferTill.Disable();
                occurence.Enabled = false;
                isOccurence = false;
                freqType = C.KEY_FOREVER;
                FindViewById(Resource.Id.def).Visibility = ViewStates.Gone;
                FindViewById(Resource.Id.def1).Visibility = ViewStates.Gone;
                FindViewById<View>(Resource.Id.defd).Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Gone;
            }
            else
            {
                TransferTill.Enable();
                occurence.Enabled = true;
                isOccurence = true;
                freqType = C.KEY_UNTIL;
                FindViewById(Resource.Id.def).Visibility = ViewStates.Visible;
                FindViewById(Resource.Id.def1).Visibility = ViewStates.Visible;
                FindViewById<View>(Resource.Id.defd).Visibility = ViewStates.Gone;
                occurence.Visibility = ViewStates.Visible;
            }
            // Resetting to "1" does not trigger a recalculation, because occuranceChanged ignores
            // the value "1".
            occurence.Text = "1";
        }

        private void InitOccurenceListener()
        {
            // The button under the occurrence field is the form's submit action.
            FindViewById<Button>(Resource.Id.occurences_btn).Click += submitOnClick;
        }

        /// <summary>
        /// Returns the occurrence count, or 0 when the text is blank, not an integer, or below 1.
        /// For example, "3" returns 3, while "0" and "abc" both return 0. Callers treat anything
        /// below 1 as invalid. With showDialog false the check stays silent, which is how the
        /// change listeners use it. The focus moves are still applied.
        /// </summary>
        private int CheckForInvalidOccurrrenceValue(bool showDialog = true)
        {
            int dateOccurence = 1;
            // Int32.TryParse sets dateOccurence to 0 when parsing fails, so only the checks below
            // decide the result.
            bool isNumber = Int32.TryParse(occurence.Text, out dateOccurence);
            if (occurence.Text.Trim().Equals(""))
            {
                if (showDialog)
                {
                    DialogUtil.ActionDialog(this, null, LocaleConstants.OCCURENCES_VALIDATION_EMPTY, GetString(Resource.String.ok));
                }
                // On blank input, focus goes to the remark field rather than to the occurrence
                // field.
                remark.RequestFocus();
                return 0;
            }
            else if (!isNumber)
            {
                if (showDialog)
                {
                    DialogUtil.ActionDialog(this, null, LocaleConstants.OCCURENCES_VALIDATION, GetString(Resource.String.ok), occurence_invalid);
                }
                return 0;
            }
            else if (dateOccurence < 1)
            {
                if (showDialog)
                {
                    DialogUtil.ActionDialog(this, null, LocaleConstants.OCCURENCES_VALIDATION_ONE, GetString(Resource.String.ok), occurence_higher_than_zero);
                }
                return 0;
            }
            else
            {
                return dateOccurence;
            }
        }

        /// <summary>
        /// Derives the end date as the start date plus dateOccurence times the selected cycle
        /// length, counted in days when the payment cycle is C.KEY_DAY and in months otherwise.
        /// Callers pass the occurrence count minus one, because the first transfer falls on the
        /// start date. For example, 4 occurrences every 7 days give 3 × 7 = 21 days after the
        /// start. A result past resp.maxRecurringDate can show a dialog, and the method then
        /// returns "" unless getResult is true.
        /// </summary>
        private String calculateTransferTillDateUseOccurence(int dateOccurence, DateTime startDate, bool useStartDate = false, bool showDialogMaxDate = true, bool getResult = false)
        {
            // The start date is read from the TransferOn picker. It is replaced by startDate only
            // when useStartDate is true, as transferDateChanged does with the newly picked date.
            DateTime transferStartDate = DateTime.ParseExact(TransferOn.GetSelectedServerFormatDate(),
                C.DateFormat_serverTime, C.American_locale);
            // The cycle-length spinner's key must be an integer string, because Int32.Parse is
            // applied to it directly.
            int cycleTimeDays = Int32.Parse(SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key);
            int days = dateOccurence * cycleTimeDays;
            DateTime maxDate = DateTime.ParseExact(resp.maxRecurringDate, C.DateFormat_serverTime, C.American_locale);
            DateTime dateToCheck = transferStartDate;
            if (useStartDate)
            {
                dateToCheck = startDate;
            }
            if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(C.KEY_DAY))
            {
                DateTime tempDay = dateToCheck.AddDays(days);
                if (DateTime.Compare(tempDay, maxDate) > 0)
                {
                    if (showDialogMaxDate)
                    {
                        DialogUtil.ValidationDialog(this, null, String.Format(LocaleConstants.OCCURENCES_VALIDATION_MAX_DATE, maxDate.ToString(C.DateFormat_serverTime)));
                    }
                    if (getResult)
                    {
                        return tempDay.ToString(C.DateFormat_serverTime);
                    }
                    return "";
                }
                else
                {
                    return tempDay.ToString(C.DateFormat_serverTime);
                }
            }
            else
            {
                // Outside the day cycle, days is a count of months. For example, 2 remaining
                // occurrences with a cycle length of 3 move the date forward 6 months.
                DateTime tempMonth = dateToCheck.AddMonths(days);
                if (DateTime.Compare(tempMonth, maxDate) > 0)
                {
                    if (showDialogMaxDate)
                    {
                        DialogUtil.ValidationDialog(this, null, String.Format(LocaleConstants.OCCURENCES_VALIDATION_MAX_DATE, maxDate.ToString(C.DateFormat_serverTime)));
                    }
                    if (getResult)
                    {
                        return tempMonth.ToString(C.DateFormat_serverTime);
                    }
                    return "";
                }
                else
                {
                    return tempMonth.ToString(C.DateFormat_serverTime);
                }
            }
        }

        /// <summary>
        /// Identifier 0 moves on to the confirmation screen unless the bank refused (its fault is
        /// already shown by ValidateResponse). ID_ACCOUNT_BALANCE only shows the
        /// balance in a dialog.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            if (identifier == 0)
            {
                // The next screen receives the header, the confirm response re-serialized as JSON,
                // the frequency type, both account currencies, the destination account's initial,
                // the untouched entry JSON and the special rate.
                Intent next = new Intent(this, getNextActivity());
                String header = JsonConvert.SerializeObject(headerInfo);
                // The as-cast yields null when message is not a confirm response, and JsonConvert
                // then serializes it as "null".
                String newMessage = JsonConvert.SerializeObject(message as AccountTransferConfirm_Resp);
                next.PutExtra(IntentConstants.HEADER_INFO, header)
                    .PutExtra(IntentConstants.MESSAGE, newMessage)
                    .PutExtra(IntentConstants.FREQUENCY_TYPE, freqType)
                    .PutExtra(IntentConstants.CURRENCY_TO, SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency)
                    .PutExtra(IntentConstants.CURRENCY_FROM, SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency)
                    .PutExtra(IntentConstants.TO_ACCOUNT_NICK_NAME, SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).initial)
                    .PutExtra(DataStaticClass.RESP_ACC_TRANSFER, respAccTransfer)
                    .PutExtra(IntentConstants.KEY_RATE, specialrate.Text);
                StartActivity(next);
            }
            else if (identifier == NetworkConstants.ID_ACCOUNT_BALANCE)
            {
                // T is generic, so the message is cast through object to reach the balance type.
                OBAccountBalance balance = (OBAccountBalance)(object)message;
                DialogUtil.ActionDialog(
                    this,
                    LocaleConstants.ACTIVITY_CORP_ACC_TRANSFER_AVLBAL,
                    MFormatter.CurrencyFormatLabel(balance.availableBalanceCCY, balance.availableBalance),
                    GetString(Resource.String.ok));
            }
        }

        /// <summary>
        /// Runs whenever the start date changes. It always moves the end date's minimum to the next
        /// day. In future mode with an occurrence count, it also recomputes the end date from the
        /// new start date without any dialog. With getResult true, a date beyond the maximum is
        /// still returned and applied.
        /// </summary>
        private void transferDateChanged(object sender, EventArgs changeTransferOn)
        {
            DateHolder.DateChangeArgs change = (DateHolder.DateChangeArgs)changeTransferOn;
            transferDateMin = change.date.AddDays(1);
            TransferTill.MinDate = transferDateMin;
            if (transferType.Equals(C.KEY_RADIO_FUTURE))
            {
                if (isOccurence)
                {
                    int dateOccurence = CheckForInvalidOccurrrenceValue(false);
                    if (dateOccurence >= 1)
                    {
                        String resDate = calculateTransferTillDateUseOccurence(
                            dateOccurence - 1, change.date, true,
                            false,
                            true);
                        if (string.IsNullOrWhiteSpace(resDate))
                            return;
                        TransferTill.UpdateTransferDate(DateUtil.ParseServerDate(resDate, C.DateFormat_serverTime));
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the cycle-length spinner with day values for the C.KEY_DAY cycle and with month
        /// values otherwise. This keeps the spinner's keys in the unit
        /// calculateTransferTillDateUseOccurence expects.
        /// </summary>
        private void paymentCycleItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key.Equals(C.KEY_DAY))
            {
                cycleTime = SpinnerUtils.InitSpinner(
                                            this,
                                            Resource.Id.cycleTime,
                                            SystemStaticDataUtil.InitPaymentFrequencyDays());
            }
            else
            {
                cycleTime = SpinnerUtils.InitSpinner(
                                            this,
                                            Resource.Id.cycleTime,
                                            SystemStaticDataUtil.InitPaymentFrequencyMonths());
            }
        }

        /// <summary>
        /// Recomputes the end date from the TransferOn date when the user picks a new cycle length.
        /// It returns silently when the user has not yet interacted or the occurrence count is
        /// invalid.
        /// </summary>
        private void cycleTimeItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            if (!userPresent)
                return;
            int dateOccurence = CheckForInvalidOccurrrenceValue(false);
            if (dateOccurence < 1)
            {
                return;
            }
            dateOccurence = dateOccurence - 1;

            // The new DateTime() argument is not used, because useStartDate is false.
            String to = calculateTransferTillDateUseOccurence(dateOccurence, new DateTime(), false, false, true);
            TransferTill.UpdateTransferDate(DateUtil.ParseServerDate(to, C.DateFormat_serverTime));
        }

        /// <summary>
        /// Sends a balance query for the selected source account, using its number, currency and
        /// type, to the balance service on the subclass's queue. The reply comes back through
        /// RequestSuccess with NetworkConstants.ID_ACCOUNT_BALANCE.
        /// </summary>
        private void balanceButtonOnClick(object sender, EventArgs e)
        {
            OBAccountDataExtended fromAccount = SpinnerUtils.GetSelectedOBAccountDataExtended(from_account);
            OBAccountData fromAccountData = new OBAccountData
            {
                accountNumber = fromAccount.accountNumber,
                accountCurrency = fromAccount.accountCurrency,
                accountType = fromAccount.accountType
            };
            ServiceHeader serviceHeader = new ServiceHeader
            {
                serviceDest = C.MOB_SERVICE_QUERY_ACCOUNT_BALANCE,
                qname = getServiceQueue(),
                payload = PayloadUtil.Payload(fromAccountData)
            };
            MNetworkRequest<OBAccountBalance>(serviceHeader, NetworkConstants.ID_ACCOUNT_BALANCE, true);
        }

        /// <summary>
        /// Recomputes the end date from the typed occurrence count, for example "5" with a 1-month
        /// cycle gives 4 months after the start. Blank text and "1" are skipped. Any other text is
        /// expected to be an integer, because it goes straight to Int32.Parse. With the default
        /// arguments, exceeding the maximum date shows a dialog.
        /// </summary>
        private void occuranceChanged(Object sender, Android.Text.TextChangedEventArgs changeTransferOn)
        {
            string input = changeTransferOn.Text.ToString();
            if (String.IsNullOrWhiteSpace(input) || input.Equals("1"))
            {
                return;
            }
            TransferTill.UpdateTransferDate(DateUtil.ParseServerDate(
                calculateTransferTillDateUseOccurence(
                    Int32.Parse(changeTransferOn.Text.ToString())
                    - 1, new DateTime()), C.DateFormat_serverTime));
        }

        /// <summary>
        /// Attached to the source spinner when a destination spinner exists. It reloads the
        /// currencies from both accounts and, like accountToItemSelected, shows the special-rate
        /// field and its label when either account's currency differs from
        /// LocaleConstants.DEFAULT_CURRENCY.
        /// </summary>
        private void toAccountItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SpinnerUtils.ReIninitCurrencies(
            currency, SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency, SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency);
            if (!SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY)
                || !SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY))
            {
                specialrate.Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Visible;
            }
            else
            {
                specialrate.Visibility = ViewStates.Gone;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Attached to the source spinner when there is no destination spinner. The currencies come
        /// from the source account only, but the special-rate check still reads the destination's
        /// currency.
        /// </summary>
        private void accountFromItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SpinnerUtils.ReIninitCurrencies(
            currency, SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency);
            if (!SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY)
                || !SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY))
            {
                specialrate.Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Visible;
            }
            else
            {
                specialrate.Visibility = ViewStates.Gone;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Gone;
            }
        }

        private void accountToItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            SpinnerUtils.ReIninitCurrencies(
                        currency, SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency, SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency);
            if (!SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY)
                || !SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountCurrency.Equals(LocaleConstants.DEFAULT_CURRENCY))
            {
                specialrate.Visibility = ViewStates.Visible;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Visible;
            }
            else
            {
                specialrate.Visibility = ViewStates.Gone;
                FindViewById<TextView>(Resource.Id.specialrate_text).Visibility = ViewStates.Gone;
            }
        }

        private void recurringGroupChecked(object sender, Android.Widget.RadioGroup.CheckedChangeEventArgs e)
        {
            refreshRecurringGroup();
        }

        private void recurringOptionSelected(object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
        {
            refreshRecurringOption();
        }

        /// <summary>
        /// Validates in order: source and destination accounts must differ, the amount must be
        /// neither empty nor the default money value, and the remark must not be blank. Future
        /// transfers that use an occurrence count must also pass the occurrence check. The first
        /// failure shows its dialog and stops the submit. Otherwise the method sends the confirm
        /// request, and the reply reaches RequestSuccess.
        /// </summary>
        private void submitOnClick(object sender, EventArgs e)
        {
            if (SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountNumber
                .Equals(SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountNumber))
            {
                DialogUtil.ActionDialog(this, null, LocaleConstants.ACTIVITY_CORP_ACC_TRANSGER_NOT_ALLOW, GetString(Resource.String.ok));
                return;
            }
            if (string.IsNullOrEmpty(TotalValue.Text) || TotalValue.Text.Equals(LocaleConstants.DEFAULT_MONEY_VALUE))
            {
                DialogUtil.ActionDialog(this, null, LocaleConstants.ACTIVITY_CORP_ACC_TRANSGER_MONEY,
                                    GetString(Resource.String.ok), valueRequestFocus);
                return;
            }
            if (String.IsNullOrWhiteSpace(remark.Text.Trim()))
            {
                DialogUtil.ActionDialog(this, null, LocaleConstants.OCCURENCES_VALIDATION_REMARK_EMPTY,
                                    GetString(Resource.String.ok), remarkRequestFocus);
                return;
            }
            // The end date defaults to TransferTill's selection. The occurrence branch below
            // replaces it with the derived date.
            String transferOnSelectedDate = TransferTill.GetSelectedServerFormatDate();
            if (transferType.Equals(C.KEY_RADIO_FUTURE))
            {
                if (isOccurence)
                {
                    freqType = C.KEY_RADIO_FUTURE_SELECT;
                    int dateOccurence = CheckForInvalidOccurrrenceValue();
                    if (dateOccurence < 1)
                    {
                        return;
                    }
                    int actuallDateOccurence = dateOccurence - 1;
                    DateTime startDate = new DateTime();
                    // The dialog is shown and "" returned when the derived date passes
                    // resp.maxRecurringDate, which stops the submit on the next line.
                    transferOnSelectedDate = calculateTransferTillDateUseOccurence(
                        actuallDateOccurence, startDate);
                    if (string.IsNullOrWhiteSpace(transferOnSelectedDate))
                        return;
                }
                else
                {
                    // A future transfer without an occurrence count is sent with C.KEY_UNTIL,
                    // replacing the value that refreshRecurringOption set. Non-future transfers
                    // send an empty frequency type.
                    freqType = C.KEY_UNTIL;
                }
            }
            else
            {
                freqType = "";
            }
            ServiceHeader serviceHeader = new ServiceHeader
            {
                serviceDest = this.getServiceDest(),
                qname = getServiceQueue(),
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                transferType = transferType,
                transferAmount = MFormatter.CurrencyHeader(TotalValue.Text),
                transactionDate = TransferOn.GetSelectedServerFormatDate(),
                fromAccountNumber = SpinnerUtils.GetSelectedOBAccountDataExtended(from_account).accountNumber,
                toAccountNumber = SpinnerUtils.GetSelectedOBAccountDataExtended(to_account).accountNumber,
                currencyType = currency.SelectedItem.ToString(),
                transactionEndDate = transferOnSelectedDate,
                cycleDate = transferType.Equals(C.KEY_RADIO_NORMAL) ? "" : SpinnerUtils.GetSelectedItem<KeyValueItem>(paymentCycle).Key,
                cycleTime = transferType.Equals(C.KEY_RADIO_NORMAL) ? "1" : SpinnerUtils.GetSelectedItem<KeyValueItem>(cycleTime).Key,
                remark = remark.Text,
                specialRate = specialrate.Text,
                occurrence = Int32.Parse(occurence.Text.ToString()) + "",
                frequencyType = freqType
            };
            MNetworkRequest<AccountTransferConfirm_Resp>(serviceHeader, NetworkConstants.ID_ACCOUNT_TRANSFER_CONFIRM_SUB, true);
        }

        /// <summary>
        /// Callback given to the dialog for a count below 1.
        /// </summary>
        private void occurence_higher_than_zero()
        {
            occurence.RequestFocus();
        }

        /// <summary>
        /// Callback given to the dialog for an empty remark.
        /// </summary>
        private void remarkRequestFocus()
        {
            remark.RequestFocus();
        }

        /// <summary>
        /// Callback given to the dialog for a missing amount.
        /// </summary>
        private void valueRequestFocus()
        {
            TotalValue.RequestFocus();
        }

        /// <summary>
        /// Callback given to the dialog for a non-numeric count.
        /// </summary>
        private void occurence_invalid()
        {
            occurence.RequestFocus();
        }
    }
}
