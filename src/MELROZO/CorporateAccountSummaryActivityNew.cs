/*
 * Shows a corporate customer's account summary, grouped into current, savings, fixed deposit, loan
 * and credit card sections, from JSON passed in the starting intent. OnCreate turns each summary
 * list into display rows for its own adapter. It hides the header of any empty section and makes
 * each non-empty header expand or collapse its card by animating the card's height. Clicks on rows
 * or row buttons build a ServiceHeader and send a request tagged with one of the integer
 * identifiers. RequestSuccess then uses that identifier to cast the reply and open the matching
 * detail or history screen. The account type and account number for a history request are saved in
 * fields before sending, because RequestSuccess reads them back when the reply arrives.
 */
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;
using static Android.Support.V7.Widget.RecyclerView;
using MELROZO.Root.Util;
using Corp_RabbitMQ;

namespace MELROZO
{
    /// <summary>
    /// Screen built on BaseActivity. This class relies on BaseActivity for MNetworkRequest and for
    /// the RequestSuccess callback it overrides below.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class CorporateAccountSummaryActivityNew : BaseActivity
    {
        // Request identifiers, matching the cases of RequestSuccess, and the account type codes.
        const int SELECT_ACCOUNT_API = 0, CURR_ACCOUNT_API = 1, DETAIL_ACCOUNT_API = 2, HIST_ACCOUNT_API = 3, GROUP_ACCOUNT_API = 4, FIXED_ACCOUNT_API = 5, ALL_API = 6, CARD_ACCOUNT_API = 7;
        /// <summary>
        /// Stamped into Tempdata1 of a details reply, so CurrentAccountsDetailsActivity gets the
        /// same screen for savings and current accounts, told apart only by this tag.
        /// </summary>
        const string TYPE_ACCOUNTSAVING = "SAVINGS", TYPE_ACCOUNTCURRENT = "CA";
        /// <summary>
        /// Account type of the last account whose history was requested. OnCallAccountHistory sets
        /// it, and RequestSuccess forwards it as "aTypes" for FIXED_ACCOUNT_API.
        /// </summary>
        string acctype = Constant.SER_CUR;
        /// <summary>
        /// Account number of the last history request, saved by OnCallLoanHistory or
        /// OnCallAccountHistory and sent on as "aNumber". A second history request sent before the
        /// first reply arrives overwrites it.
        /// </summary>
        string strtransferrecid = string.Empty;
        public CorporateAccountSummaryActivityNew() { }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The dashboard layout is inflated into the linearbase_content container and attached
            // to it, so all later FindViewById calls on this activity can reach its views.
            View contentView = this.LayoutInflater.Inflate(Resource.Layout.content_dashboard, this.FindViewById<LinearLayout>(Resource.Id.linearbase_content), true);
            this.FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.navigation_view).Menu.FindItem(Resource.Id.nav_accsumdet).SetChecked(true);
            this.FindViewById<TextView>(Resource.Id.subtitleapp).Text = this.GetString(Resource.String.title_accsum);
            this.FindViewById<TextView>(Resource.Id.txtsubhead).Visibility = ViewStates.Visible;
            TextView txtseenDet = this.FindViewById<TextView>(Resource.Id.txtseenDet);
            ImageView imgsav = this.FindViewById<ImageView>(Resource.Id.img_sav);
            ImageView imgcurr = this.FindViewById<ImageView>(Resource.Id.img_curr);
            ImageView imgfix = this.FindViewById<ImageView>(Resource.Id.img_fix);
            ImageView imgloan = this.FindViewById<ImageView>(Resource.Id.img_loan);
            ImageView imgcredit = this.FindViewById<ImageView>(Resource.Id.img_credit);
            LinearLayout lbsav = this.FindViewById<LinearLayout>(Resource.Id.lb_sav);
            CardView actsav = this.FindViewById<CardView>(Resource.Id.lo_act_sav);
            LinearLayout lbcurr = this.FindViewById<LinearLayout>(Resource.Id.lb_curr);
            CardView actcurr = this.FindViewById<CardView>(Resource.Id.lo_act_curr);
            LinearLayout lbfix = this.FindViewById<LinearLayout>(Resource.Id.lb_fix);
            CardView actfix = this.FindViewById<CardView>(Resource.Id.lo_act_fix);
            LinearLayout lbloan = this.FindViewById<LinearLayout>(Resource.Id.lb_loan);
            CardView actloan = this.FindViewById<CardView>(Resource.Id.lo_act_loan);
            LinearLayout lbcredit = this.FindViewById<LinearLayout>(Resource.Id.lb_credit);
            CardView actcredit = this.FindViewById<CardView>(Resource.Id.lo_act_credit);
            // The summary JSON must be present. The current, savings, fixed deposit and loan lists
            // are read below with no null check; only the credit card list is allowed to be null.
            string json = base.Intent.GetStringExtra(Constant.PARAM_TEMPLATE);
            Corp_RabbitMQ.OBAccountSummary_Resp aSumm = JsonConvert.DeserializeObject<Corp_RabbitMQ.OBAccountSummary_Resp>(json);
            Button btnbacksum = this.FindViewById<Button>(Resource.Id.btn_back_sumdet);
            btnbacksum.Click += delegate
            {
                // The back button fetches the summary for every account type; the ALL_API reply
                // opens the subsidiary account screen in RequestSuccess.
                Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
                serviceInfo.serviceDest = Constant.CORP_SERVERMES;
                serviceInfo.qname = Constant.CORP_QUEUENAME;
                serviceInfo.accountSummaryForType = "ALL";
                serviceInfo.userId = CorporateInfo.userID;
                serviceInfo.userName = CorporateInfo.userName;
                serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
                this.MNetworkRequest<OBSubsidiaryAccountSummary_Resp>(serviceInfo, ALL_API, silentMode: false);
            };
            // When the screen was opened from the dashboard, the back button is made Invisible
            // rather than Gone, so it keeps its space in the layout.
            if (base.Intent.GetBooleanExtra(Constant.PARAM_DASHBOARD, false))
            {
                btnbacksum.Visibility = ViewStates.Invisible;
            }
            else
            {
                btnbacksum.Visibility = ViewStates.Visible;
            }
            // Each empty section adds its own weight: current 100, savings 10, fixed 1, loan
            // 10000, credit 1000000. The switch only tests for zero. For example, with no current
            // accounts and no fixed deposits, count is 100 + 1 = 101, so the notice is shown. The
            // notice stays hidden only when every section has at least one account.
            int count = 0;
            // Each count controls its own section's header and icon: list_sav gets savings
            // accounts and list_curr gets current accounts. Keep the checks, the lists and the
            // click guards matched to each other.
            if (aSumm.obCurrentAccountDetails.Count == 0)
            {
                imgcurr.Visibility = ViewStates.Gone;
                lbcurr.Visibility = ViewStates.Gone;
                count += 100;
            }
            if (aSumm.obSavingsAccountDetails.Count == 0)
            {
                imgsav.Visibility = ViewStates.Gone;
                lbsav.Visibility = ViewStates.Gone;
                count += 10;
            }
            if (aSumm.obFixedDepositGroupDetails.Count == 0)
            {
                imgfix.Visibility = ViewStates.Gone;
                lbfix.Visibility = ViewStates.Gone;
                count += 1;
            }
            if (aSumm.obLoanAccountDetails.Count == 0)
            {
                imgloan.Visibility = ViewStates.Gone;
                lbloan.Visibility = ViewStates.Gone;
                count += 10000;
            }
            if (aSumm.obCreditCardAccountDetails == null || aSumm.obCreditCardAccountDetails.Count == 0)
            {
                imgcredit.Visibility = ViewStates.Gone;
                lbcredit.Visibility = ViewStates.Gone;
                count += 1000000;
            }
            switch (count)
            {
                case 0:
                    txtseenDet.Visibility = ViewStates.Gone;
                    break;
                default:
                    txtseenDet.Visibility = ViewStates.Visible;
                    txtseenDet.Text = this.GetString(Resource.String.seendet);
                    break;
            }
            // Every section card starts collapsed; its header click later expands it with
            // slideToTop.
            actsav.Visibility = ViewStates.Gone;
            ListView savare = base.FindViewById<ListView>(Resource.Id.list_sav);
            List<AccountSavingDto> aSum = new List<AccountSavingDto>();
            // The row index maps straight to aSum, which matches the adapter's order because both
            // use the same list. The account type picks the request: Constant.SER_CUR goes to the
            // current-account details request, anything else to the savings one.
            savare.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                AccountSavingDto items = aSum[e.Position];
                string str = items.accountnumber;
                if (items.accountType.Equals(Constant.SER_CUR))
                    this.OnCallCurrAccountDetails(str);
                else
                    this.OnCallSavAccountDetails(str);
            };
            // The local-equivalent balance is read through item.localEquivalentBalance, so each
            // savings entry must carry that object.
            foreach (Corp_RabbitMQ.OBAccountSummaryData item in aSumm.obSavingsAccountDetails)
            {
                aSum.Add(new AccountSavingDto
                {
                    transferid = item.accountNumber,
                    accountnumber = item.accountNumber,
                    accountnumberdisplay = item.accountNumberDisplay,
                    accountName = item.accountName,
                    accountType = item.accountType,
                    accountCurrency = item.accountCurrency,
                    availablebalancecurrency = item.availableBalanceCCY,
                    availablebalance = item.availableBalance,
                    localequivalentbalance = item.localEquivalentBalance.amount,
                    localequivalentcurrency = item.localEquivalentBalance.currency
                });
            }
            // One listener serves both the savings and the current adapters. The detail button
            // routes by account type as the row click does. The history button passes the type on,
            // so the mini statement screen receives it as "aTypes".
            AccountSavingsAdapter.ButtonClickListener buttonListener = new AccountSavingsAdapter.ButtonClickListener();
            buttonListener.onDetailClick += delegate (object sender, EventArgs e)
            {
                string name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                if (((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType.Equals(Constant.SER_CUR))
                    OnCallCurrAccountDetails(name);
                else
                    OnCallSavAccountDetails(name);
            };
            buttonListener.onHistoryClick += delegate (object sender, EventArgs e)
            {
                string name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                string accounttype = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                OnCallAccountHistory(name, accounttype);
            };
            // The adapter is given the same aSum list that the item click handler indexes, which
            // keeps positions in step.
            AccountSavingsAdapter accountSavingsAdapter = new AccountSavingsAdapter(aSum);
            accountSavingsAdapter.buttonListener = buttonListener;
            savare.Adapter = accountSavingsAdapter;
            // Collapse when the card is showing: the icon shrinks, and slideToBottom hides the
            // card once its height reaches 0. Expand when the card is Gone: slideToTop measures
            // the card and grows it from 0. Clicking while a collapse is still running finds the
            // card still Visible and starts another collapse.
            lbsav.Click += (arg1, arg2) =>
            {
                if (aSumm.obSavingsAccountDetails.Count == 0)
                    return;
                if (actsav.Visibility.Equals(ViewStates.Visible))
                {
                    imgsav.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_shrink_fade_out_from_bottom));
                    imgsav.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00001);
                    this.slideToBottom(actsav);
                }
                else if (actsav.Visibility.Equals(ViewStates.Gone))
                {
                    imgsav.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00012);
                    imgsav.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_grow_fade_in_from_bottom));
                    actsav.Visibility = ViewStates.Gone;
                    this.slideToTop(actsav);
                }
            };
            // The current-accounts section repeats the savings setup with its own list, aSum1. Its
            // item click must index aSum1, the list its adapter holds.
            actcurr.Visibility = ViewStates.Gone;
            ListView currare = this.FindViewById<ListView>(Resource.Id.list_curr);
            List<AccountSavingDto> aSum1 = new List<AccountSavingDto>();
            currare.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                AccountSavingDto items = aSum1[e.Position];
                string str = items.accountnumber;
                if (items.accountType.Equals(Constant.SER_CUR))
                    this.OnCallCurrAccountDetails(str);
                else
                    this.OnCallSavAccountDetails(str);
            };
            foreach (Corp_RabbitMQ.OBAccountSummaryData item in aSumm.obCurrentAccountDetails)
            {
                aSum1.Add(new AccountSavingDto
                {
                    transferid = item.accountNumber,
                    accountnumber = item.accountNumber,
                    accountnumberdisplay = item.accountNumberDisplay,
                    accountName = item.accountName,
                    accountType = item.accountType,
                    accountCurrency = item.accountCurrency,
                    availablebalancecurrency = item.availableBalanceCCY,
                    availablebalance = item.availableBalance,
                    localequivalentbalance = item.localEquivalentBalance.amount,
                    localequivalentcurrency = item.localEquivalentBalance.currency
                });
            }
            // The current adapter shares buttonListener with the savings adapter, so its detail
            // and history buttons behave the same way.
            AccountSavingsAdapter accountSavingsAdapter1 = new AccountSavingsAdapter(aSum1);
            accountSavingsAdapter1.buttonListener = buttonListener;
            currare.Adapter = accountSavingsAdapter1;
            lbcurr.Click += (arg1, arg2) =>
            {
                if (aSumm.obCurrentAccountDetails.Count == 0)
                    return;
                if (actcurr.Visibility.Equals(ViewStates.Visible))
                {
                    imgcurr.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_shrink_fade_out_from_bottom));
                    imgcurr.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00001);
                    this.slideToBottom(actcurr);
                }
                else if (actcurr.Visibility.Equals(ViewStates.Gone))
                {
                    imgcurr.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00012);
                    imgcurr.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_grow_fade_in_from_bottom));
                    actcurr.Visibility = ViewStates.Gone;
                    this.slideToTop(actcurr);
                }
            };
            actfix.Visibility = ViewStates.Gone;
            ListView fixare = this.FindViewById<ListView>(Resource.Id.list_fix);
            List<AccountFixedDto> fix = new List<AccountFixedDto>();
            // A fixed deposit row opens the group details, passing the row's account type
            // description, which is sent as accTypeDesc.
            fixare.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                AccountFixedDto items = fix[e.Position];
                string accountnumber = items.accountnumber;
                string accdesc = items.accountTypeDescription;
                this.OnCallFixedDepositDetail(accountnumber, accdesc);
            };
            // groupBalance.amount is turned into a string here. The adapter and the
            // FixedDepositGroupActivity screen receive the amount as text, while the currency is
            // kept separate.
            foreach (Corp_RabbitMQ.OBAccountSummaryData item in aSumm.obFixedDepositGroupDetails)
            {
                fix.Add(new AccountFixedDto
                {
                    accountnumber = item.accountNumber,
                    accountName = item.accountName,
                    accountnumberdisplay = item.accountNumberDisplay,
                    accountTypeDescription = item.accTypeDesc,
                    accountCurrency = item.accountCurrency,
                    groupbalance = item.groupBalance.amount.ToString(),
                    groupcurrency = item.groupBalance.currency
                });
            }
            // Fixed deposit rows get their own listener, with only a detail action. It passes
            // whatever accountType the adapter puts in the click args as the description argument.
            AccountSavingsAdapter.ButtonClickListener buttonListener1 = new AccountSavingsAdapter.ButtonClickListener();
            buttonListener1.onDetailClick += delegate (object sender, EventArgs e)
            {
                string name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                string accounttype = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                OnCallFixedDepositDetail(name, accounttype);
            };
            AccountFixedAdapter accountFixedAdapter = new AccountFixedAdapter(fix);
            accountFixedAdapter.buttonListener = buttonListener1;
            fixare.Adapter = accountFixedAdapter;
            // Same expand and collapse toggle as the other sections, guarded so that an empty
            // fixed deposit list ignores clicks on its hidden header.
            lbfix.Click += (arg1, arg2) =>
            {
                if (aSumm.obFixedDepositGroupDetails.Count == 0)
                    return;
                if (actfix.Visibility.Equals(ViewStates.Visible))
                {
                    imgfix.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_shrink_fade_out_from_bottom));
                    imgfix.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00001);
                    this.slideToBottom(actfix);
                }
                else if (actfix.Visibility.Equals(ViewStates.Gone))
                {
                    imgfix.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00012);
                    imgfix.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_grow_fade_in_from_bottom));
                    actfix.Visibility = ViewStates.Gone;
                    this.slideToTop(actfix);
                }
            };
            actloan.Visibility = ViewStates.Gone;
            ListView loanre = this.FindViewById<ListView>(Resource.Id.list_loan);
            List<AccountLoanDto> loan = new List<AccountLoanDto>();
            // transferid and accountnumber both hold the account number. The row click below uses
            // transferid for the loan details request.
            foreach (Corp_RabbitMQ.OBAccountSummaryData item in aSumm.obLoanAccountDetails)
            {
                loan.Add(new AccountLoanDto
                {
                    transferid = item.accountNumber,
                    accountnumberdisplay = item.accountNumberDisplay,
                    accountnumber = item.accountNumber,
                    accountName = item.accountName,
                    outstandingcurrency = item.outstandingBalance.currency,
                    outstandingbalance = item.outstandingBalance.amount.ToString()
                });
            }
            loanre.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                AccountLoanDto items = loan[e.Position];
                this.OnCallLoanDetail(items.transferid);
            };
            AccountSavingsAdapter.ButtonClickListener buttonListener2 = new AccountSavingsAdapter.ButtonClickListener();
            // The loan detail button goes to OnCallLoanDetail. The history button goes to
            // OnCallLoanHistory, which uses only the account number.
            buttonListener2.onDetailClick += delegate (object sender, EventArgs e)
            {
                string name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                this.OnCallLoanDetail(name);
            };
            buttonListener2.onHistoryClick += delegate (object sender, EventArgs e)
            {
                string name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                string accounttype = ((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                this.OnCallLoanHistory(name);
            };
            AccountLoanAdapter accountLoanAdapter = new AccountLoanAdapter(loan);
            accountLoanAdapter.buttonListener = buttonListener2;
            loanre.Adapter = accountLoanAdapter;
            // For loans, the empty check decides whether the header handler is attached at all,
            // instead of returning early inside it as the other sections do.
            if (aSumm.obLoanAccountDetails.Count != 0)
            {
                lbloan.Click += (arg1, arg2) =>
                {
                    if (actloan.Visibility.Equals(ViewStates.Visible))
                    {
                        imgloan.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_shrink_fade_out_from_bottom));
                        imgloan.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00001);
                        this.slideToBottom(actloan);
                    }
                    // This is a second check, not an else branch. Right after collapsing it does
                    // not fire, because slideToBottom sets Gone only when its animation ends, so
                    // the card is still Visible here.
                    if (actloan.Visibility.Equals(ViewStates.Gone))
                    {
                        imgloan.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00012);
                        imgloan.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_grow_fade_in_from_bottom));
                        actloan.Visibility = ViewStates.Gone;
                        this.slideToTop(actloan);
                    }
                };
            }
            // Returning here skips the whole credit card setup when there are no cards, so no
            // adapter or header handler is attached. Any setup added below this point would be
            // skipped as well.
            if (aSumm.obCreditCardAccountDetails == null || aSumm.obCreditCardAccountDetails.Count <= 0)
                return;
            actcredit.Visibility = ViewStates.Gone;
            ListView creditre = this.FindViewById<ListView>(Resource.Id.list_credit);
            List<AccountCreditCardDto> credit = new List<AccountCreditCardDto>();
            // Card rows are formatted for display as they are built: the number through
            // AccountFormat14digit and the balance through CurrencyFormatLabel. The raw account
            // number is kept for the request.
            foreach (Corp_RabbitMQ.OBAccountSummaryData item in aSumm.obCreditCardAccountDetails)
            {
                credit.Add(new AccountCreditCardDto
                {
                    accountnumber = item.accountNumber,
                    cardNumber = MFormatter.AccountFormat14digit(item.accountNumber),
                    cardtype = item.accountType,
                    outstandingBalance = MFormatter.CurrencyFormatLabel(item.outstandingBalance.currency, item.outstandingBalance.amount.ToString())
                });
            }
            creditre.Adapter = new AccountCreditCardAdapter(this, credit);
            // The built card list and, on click, the tapped position are put into shared static
            // members, so other screens can find the selected card in Services.cardDetails.
            Services.cardDetails = credit;
            creditre.ItemClick += (object sender, Android.Widget.AdapterView.ItemClickEventArgs e) =>
            {
                // The row is read back from the adapter rather than from the list.
                AccountCreditCardDto items = (AccountCreditCardDto)creditre.GetItemAtPosition(e.Position);
                CreditCardTransactionHistory.SelectedCardIndex = e.Position;
                Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
                serviceInfo.serviceDest = Constant.CORP_SERVERMES;
                serviceInfo.qname = Constant.CORP_QUEUENAME;
                serviceInfo.userId = CorporateInfo.userID;
                serviceInfo.userName = CorporateInfo.userName;
                serviceInfo.accountNumber = items.accountnumber;
                serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
                // The card details reply comes back tagged CARD_ACCOUNT_API and opens
                // CreditCardDetailsActivity.
                this.MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceInfo, CARD_ACCOUNT_API, silentMode: false);
            };
            if (aSumm.obCreditCardAccountDetails.Count == 0)
            {
                return;
            }
            lbcredit.Click += (arg1, arg2) =>
            {
                if (actcredit.Visibility.Equals(ViewStates.Visible))
                {
                    imgcredit.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_shrink_fade_out_from_bottom));
                    imgcredit.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00001);
                    this.slideToBottom(actcredit);
                }
                // As in the loan toggle, this second check does not fire right after a collapse
                // starts, because the card becomes Gone only when the collapse animation finishes.
                if (actcredit.Visibility.Equals(ViewStates.Gone))
                {
                    imgcredit.SetImageResource(Resource.Drawable.abc_btn_switch_to_on_mtrl_00012);
                    imgcredit.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.abc_grow_fade_in_from_bottom));
                    actcredit.Visibility = ViewStates.Gone;
                    this.slideToTop(actcredit);
                }
            };
        }

        /// <summary>
        /// Makes the card visible first so that it can be measured. Measuring with UNSPECIFIED in
        /// both directions gives its full natural height, and the height is then animated from 0 up
        /// to that value.
        /// </summary>
        private void slideToTop(CardView view)
        {
            view.Visibility = ViewStates.Visible;
            int measureSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            int heightMeasureSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            view.Measure(measureSpec, heightMeasureSpec);
            int measuredHeight = view.MeasuredHeight;
            ValueAnimator valueAnimator = this.setValueAnimator(0, measuredHeight, view);
            valueAnimator.Start();
        }

        /// <summary>
        /// Animates from the card's current laid-out height down to 0. The card is set to Gone only
        /// when the animation ends, so it takes no space afterwards and the next header click sees
        /// Gone and expands it again.
        /// </summary>
        private void slideToBottom(CardView view)
        {
            int height = view.Height;
            ValueAnimator valueAnimator = this.setValueAnimator(height, 0, view);
            valueAnimator.Start();
            valueAnimator.AnimationEnd += (object sender, EventArgs e) =>
            {
                view.Visibility = ViewStates.Gone;
            };
        }

        /// <summary>
        /// Builds, but does not start, an int animator between the two heights. Each frame writes
        /// the current value into the card's layout height.
        /// </summary>
        private ValueAnimator setValueAnimator(int from, int end, CardView view)
        {
            ValueAnimator valueAnimator = ValueAnimator.OfInt(new int[2]
            {
                from,
                end
            });
            valueAnimator.Update += (object sender, ValueAnimator.AnimatorUpdateEventArgs e) =>
            {
                // The layout params are assigned back to the card after the height is changed, so
                // the new height is laid out on every frame.
                int num = (int)valueAnimator.AnimatedValue;
                Android.Views.ViewGroup.LayoutParams layoutParameters = view.LayoutParameters;
                layoutParameters.Height = num;
                view.LayoutParameters = layoutParameters;
            };
            return valueAnimator;
        }

        /// <summary>
        /// Requests details for one savings account. The SELECT_ACCOUNT_API reply is tagged SAVINGS
        /// and opens CurrentAccountsDetailsActivity.
        /// </summary>
        public void OnCallSavAccountDetails(string transferID)
        {
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = transferID;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            this.MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceInfo, SELECT_ACCOUNT_API, silentMode: false);
        }

        /// <summary>
        /// Same request as OnCallSavAccountDetails, but tagged CURR_ACCOUNT_API, so the reply is
        /// marked CA before the same details screen opens.
        /// </summary>
        public void OnCallCurrAccountDetails(string transferID)
        {
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = transferID;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            this.MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceInfo, CURR_ACCOUNT_API, silentMode: false);
        }

        /// <summary>
        /// Loan details request. Its reply opens LoanAccountsDetailsActivity, with Tempdata1 set to
        /// an empty string.
        /// </summary>
        public void OnCallLoanDetail(string accountnumber)
        {
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = accountnumber;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            this.MNetworkRequest<Corp_RabbitMQ.OBAccountSummaryDetail_Resp>(serviceInfo, DETAIL_ACCOUNT_API, silentMode: false);
        }

        public void OnCallLoanHistory(string accountnumber)
        {
            // Saved before sending, because the history reply does not carry the account number
            // that RequestSuccess needs for the "aNumber" extra.
            this.strtransferrecid = accountnumber;
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = accountnumber;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            this.MNetworkRequest<Corp_RabbitMQ.OBAccountSummaryHistory_Resp>(serviceInfo, HIST_ACCOUNT_API, silentMode: false);
        }

        /// <summary>
        /// The group details request also carries the account type description in accTypeDesc. Its
        /// reply opens FixedDepositGroupActivity.
        /// </summary>
        public void OnCallFixedDepositDetail(string accountnumber, string accdesc)
        {
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = accountnumber;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            serviceInfo.accTypeDesc = accdesc;
            this.MNetworkRequest<Corp_RabbitMQ.OBAccountSummaryDetail_Resp>(serviceInfo, GROUP_ACCOUNT_API, silentMode: false);
        }

        public void OnCallAccountHistory(string accountnumber, string accountType)
        {
            // Both fields are set before sending, so RequestSuccess can pass them to the mini
            // statement screen. The reply is tagged FIXED_ACCOUNT_API.
            this.acctype = accountType;
            this.strtransferrecid = accountnumber;
            Corp_RabbitMQ.ServiceHeader serviceInfo = new Corp_RabbitMQ.ServiceHeader();
            serviceInfo.serviceDest = Constant.CORP_SERVERMES;
            serviceInfo.qname = Constant.CORP_QUEUENAME;
            serviceInfo.userId = CorporateInfo.userID;
            serviceInfo.userName = CorporateInfo.userName;
            serviceInfo.accountNumber = accountnumber;
            serviceInfo.corporateInfo = CorporateInfo.jsonCorporateInfo;
            serviceInfo.accountSummaryForType = Constant.ALL;
            this.MNetworkRequest<Corp_RabbitMQ.OBAccountSummaryHistory_Resp>(serviceInfo, FIXED_ACCOUNT_API, silentMode: false);
        }

        /// <summary>
        /// Each identifier is matched with the response type that was requested for it. Going
        /// through object lets the generic message be cast to that concrete type. A reply whose
        /// type does not match its identifier's cast would throw here.
        /// </summary>
        public override void RequestSuccess<T>(T message, Corp_RabbitMQ.ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess<T>(message, headerInfo, identifier);
            Intent intent = null;
            string accType = "";
            switch (identifier)
            {
                case SELECT_ACCOUNT_API:
                    intent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    accType = TYPE_ACCOUNTSAVING;
                    Corp_RabbitMQ.OBAccountSummaryDetail_Resp resp = (Corp_RabbitMQ.OBAccountSummaryDetail_Resp)(object)message;
                    resp.Tempdata1 = accType;
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp.ToString());
                    break;
                case CURR_ACCOUNT_API:
                    intent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    accType = TYPE_ACCOUNTCURRENT;
                    Corp_RabbitMQ.OBAccountSummaryDetail_Resp resp1 = (Corp_RabbitMQ.OBAccountSummaryDetail_Resp)(object)message;
                    resp1.Tempdata1 = accType;
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp1.ToString());
                    break;
                case DETAIL_ACCOUNT_API:
                    intent = new Intent(this, typeof(LoanAccountsDetailsActivity));
                    Corp_RabbitMQ.OBAccountSummaryDetail_Resp resp2 = (Corp_RabbitMQ.OBAccountSummaryDetail_Resp)(object)message;
                    // accType is still an empty string in this case, so loan details and group
                    // details replies get an empty Tempdata1.
                    resp2.Tempdata1 = accType;
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp2.ToString());
                    break;
                case HIST_ACCOUNT_API:
                    intent = new Intent(this, typeof(LoanRepaymentHistory));
                    Corp_RabbitMQ.OBAccountSummaryHistory_Resp resp3 = (Corp_RabbitMQ.OBAccountSummaryHistory_Resp)(object)message;
                    // strtransferrecid comes from the latest OnCallLoanHistory or
                    // OnCallAccountHistory call. Both history cases send the same "aNumber" and
                    // "tTransfer" extras.
                    intent.PutExtra("aNumber", this.strtransferrecid);
                    intent.PutExtra("tTransfer", Constant.ALL);
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp3.ToString());
                    break;
                case GROUP_ACCOUNT_API:
                    intent = new Intent(this, typeof(FixedDepositGroupActivity));
                    Corp_RabbitMQ.OBAccountSummaryDetail_Resp resp4 = (Corp_RabbitMQ.OBAccountSummaryDetail_Resp)(object)message;
                    resp4.Tempdata1 = accType;
                    // The account number is taken from the header sent with the request, not from
                    // a field. The group balance is passed separately as JSON.
                    intent.PutExtra("accountNumber", headerInfo.accountNumber);
                    intent.PutExtra("AccountBalance", JsonConvert.SerializeObject(resp4.groupBalance));
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp4.ToString());
                    break;
                case FIXED_ACCOUNT_API:
                    intent = new Intent(this, typeof(CurrentAccountMiniStatementActivity));
                    Corp_RabbitMQ.OBAccountSummaryHistory_Resp resp5 = (Corp_RabbitMQ.OBAccountSummaryHistory_Resp)(object)message;
                    intent.PutExtra("aNumber", this.strtransferrecid);
                    intent.PutExtra("tTransfer", Constant.ALL);
                    intent.PutExtra("aTypes", this.acctype);
                    intent.PutExtra(Constant.PARAM_TEMPLATE, resp5.ToString());
                    break;
                // ALL_API answers the back button's request and opens the subsidiary accounts
                // screen with the full summary.
                case ALL_API:
                    intent = new Intent(this, typeof(Root.AccountSummary.SubsidaryAccounts.SubsidiaryAccountActivity_v2));
                    intent.PutExtra(Constant.PARAM_TEMPLATE, ((OBSubsidiaryAccountSummary_Resp)(object)message).ToString());
                    break;
                case CARD_ACCOUNT_API:
                    intent = new Intent(this, typeof(CreditCardDetailsActivity));
                    // The card details screen reads its data from a "json" extra rather than from
                    // Constant.PARAM_TEMPLATE, which the other screens use.
                    intent.PutExtra("json", ((Corp_RabbitMQ.OBAccountSummaryDetail_Resp)(object)message).ToString());
                    break;
            }
            // An identifier with no case leaves intent null, so nothing is started.
            if (intent == null)
                return;
            this.StartActivity(intent);
        }
    }
}
