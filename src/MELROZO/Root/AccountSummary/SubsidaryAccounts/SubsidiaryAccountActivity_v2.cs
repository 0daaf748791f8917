/*
 * Shows the account summary of one subsidiary company, picked from a spinner, in five expandable
 * tiles. OnCreate inflates the screen. initializeUI reads the subsidiary tree from the starting
 * intent's "message" extra, fills the spinner, and on each selection sends a summary request with
 * identifier 0. RequestSuccess parses that reply and posts it to runAccountSummaryAPI on the UI
 * thread, which rebuilds each tile's list and wires row taps and adapter buttons to the detail and
 * history requests. Those requests carry identifiers 1 to 6, and RequestSuccess maps each one to
 * the screen it starts, passing the reply as an intent extra.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Views.Animations;
using Android.Views;
using Android.Support.V7.Widget;
using Newtonsoft.Json;
using Corp_RabbitMQ;
using System;
using Android.Content;
using System.Collections.Generic;
using Android.Support.Design.Widget;
using System.Timers;
using Android.Animation;

namespace MELROZO.Root.AccountSummary.SubsidaryAccounts
{
    /// <summary>
    /// The screen is registered with an empty title; the visible heading is written into tv_header
    /// in OnCreate instead.
    /// </summary>
    [Activity(Label = "", Theme = "@style/MyMaterialTheme")]
    public class SubsidiaryAccountActivity_v2 : BaseActivity
	{
        /// <summary>
        /// CIF numbers of the spinner's companies, in the same order as the spinner entries, so a
        /// spinner position indexes straight into this list. It is filled only in initializeUI.
        /// </summary>
        List<string> listCorpCIF;

        /// <summary>
        /// Shows CommonData.NO_DATA when no company qualifies for the spinner or when a summary has
        /// all five account lists empty; it is hidden otherwise.
        /// </summary>
        TextView error_txt;

        /// <summary>
        /// Outer card, hidden only when no company qualifies in initializeUI; neither
        /// initializeViews nor runAccountSummaryAPI changes it afterwards.
        /// </summary>
        Android.Support.V7.Widget.CardView expandabletile_savings_card;
        /// <summary>
        /// Arrow icons turned when a tile is toggled. The pairing follows the click handlers: the
        /// savings tile turns the fixed_ arrow, the current tile this one, the fixed-deposit tile
        /// the transfer_ arrow, the loan tile the loanpay_ arrow and the credit-card tile the
        /// creditcard_ arrow.
        /// </summary>
        ImageView expandabletile_savings_card_img_arrow;
        ImageView fixed_expandabletile_img_arrow;
        ImageView transfer_expandabletile_img_arrow;
        ImageView loanpay_expandabletile_img_arrow;

        ImageView creditcard_expandabletile_img_arrow;

        /// <summary>
        /// Layout and card pairs, one per tile. By the data runAccountSummaryAPI binds, this pair
        /// holds current accounts, fixed_ holds savings, loanpay_ fixed deposits, creditcard_ loans
        /// and transfer_ credit cards. The layout is what gets shown, hidden and clicked; the card
        /// is what a click slides open or shut.
        /// </summary>
        LinearLayout expandabletile_savings_layout;
        Android.Support.V7.Widget.CardView expandabletile_savings_layout_card;

        LinearLayout fixed_expandabletile_layout;
        Android.Support.V7.Widget.CardView fixed_expandabletile_layout_card;

        LinearLayout loanpay_expandabletile_layout;
        Android.Support.V7.Widget.CardView loanpay_expandabletile_layout_card;

        LinearLayout creditcard_expandabletile_layout;
        Android.Support.V7.Widget.CardView creditcard_expandabletile_layout_card;

        LinearLayout transfer_expandabletile_layout;
        Android.Support.V7.Widget.CardView transfer_expandabletile_layout_card;

        /// <summary>
        /// Account type of the most recent two-argument history request. RequestSuccess case 6
        /// reads whatever value was stored last, not anything carried in the reply.
        /// </summary>
        string accountSelected = "";

        /// <summary>
        /// Row-tap handlers are kept in fields so the next summary can unsubscribe the previous one
        /// before adding its own. The credit-card list has no field because it gets no row handler.
        /// </summary>
        EventHandler<AdapterView.ItemClickEventArgs> savingsRowClick, currentRowClick, fixedRowClick, loanRowClick;

        /// <summary>
        /// After base.OnCreate, the account-summary layout is inflated into content_frame and
        /// attached at once (the true argument). The drawer entry is then marked checked, the
        /// header reads "Accounts", the reset control is hidden, and initializeUI loads the data.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            var view = LayoutInflater.Inflate(Resource.Layout.fragment_accountsummary_savings, FindViewById<LinearLayout>(Resource.Id.content_frame), true);
            NavigationView navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            var menuItem = navigationView.Menu.FindItem(Resource.Id.drawer_accountsummary);
            menuItem.SetChecked(true);

            FindViewById<TextView>(Resource.Id.tv_header).Text = "Accounts";
            FindViewById<TextView>(Resource.Id.tv_reset).Visibility = Android.Views.ViewStates.Gone;
            // initializeUI looks views up by id, so it has to run after the layout above has been
            // inflated into the frame.
            initializeUI();

		}
        /// <summary>
        /// Looks up every tile view and resets the screen to its empty state, with all five tile
        /// layouts and the error text set to Gone. It runs at start and again before each new
        /// summary, so a company with fewer account kinds does not keep the tiles of the company
        /// shown before. The outer expandabletile_savings_card is looked up here but not reset.
        /// </summary>
        void initializeViews()
        {
            error_txt = FindViewById<TextView>(Resource.Id.error_txt);
            expandabletile_savings_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.expandabletile_savings_card);
            expandabletile_savings_card_img_arrow = FindViewById<ImageView>(Resource.Id.expandabletile_savings_img_arrow);
            fixed_expandabletile_img_arrow = FindViewById<ImageView>(Resource.Id.fixed_expandabletile_img_arrow);
            transfer_expandabletile_img_arrow = FindViewById<ImageView>(Resource.Id.transfer_expandabletile_img_arrow);
            loanpay_expandabletile_img_arrow = FindViewById<ImageView>(Resource.Id.loanpay_expandabletile_img_arrow);

            creditcard_expandabletile_img_arrow = FindViewById<ImageView>(Resource.Id.creditcard_expandabletile_img_arrow);

            expandabletile_savings_layout = FindViewById<LinearLayout>(Resource.Id.expandabletile_savings_layout);
            expandabletile_savings_layout_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.expandabletile_savings_layout_card);

            fixed_expandabletile_layout = FindViewById<LinearLayout>(Resource.Id.fixed_expandabletile_layout);
            fixed_expandabletile_layout_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.fixed_expandabletile_layout_card);

            loanpay_expandabletile_layout = FindViewById<LinearLayout>(Resource.Id.loanpay_expandabletile_layout);
            loanpay_expandabletile_layout_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.loanpay_expandabletile_layout_card);

            creditcard_expandabletile_layout = FindViewById<LinearLayout>(Resource.Id.creditcard_expandabletile_layout);
            creditcard_expandabletile_layout_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.creditcard_expandabletile_layout_card);

            transfer_expandabletile_layout = FindViewById<LinearLayout>(Resource.Id.transfer_expandabletile_layout);
            transfer_expandabletile_layout_card = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.transfer_expandabletile_layout_card);

            expandabletile_savings_layout.Visibility = Android.Views.ViewStates.Gone;
            fixed_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
            loanpay_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
            creditcard_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;

            transfer_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;


            error_txt.Visibility = Android.Views.ViewStates.Gone;

        }
        /// <summary>
        /// Turns the subsidiary tree passed in the intent into spinner entries and hooks up the
        /// selection handler. It expects the starting intent to carry a "message" extra holding
        /// OBSubsidiaryAccountSummary_Resp JSON.
        /// </summary>
        private void initializeUI() {
            initializeViews();
            Android.Widget.Spinner spinner = FindViewById<Android.Widget.Spinner>(Resource.Id.caccountGrpList);
            string message = Intent.GetStringExtra("message");
            var accountResponseArr = JsonConvert.DeserializeObject<OBSubsidiaryAccountSummary_Resp>(message);
            List<String> companyArr = new List<String>();
            listCorpCIF = new List<String>();
            // An entry is kept only if it has a parent company name, its CIF differs from the
            // logged-in corporate's CIF, and its level is not 0. Example: three entries at levels
            // 0, 1 and 2, all with parents and other CIFs, give two spinner entries. Names and
            // CIFs are appended together, so index i matches in both lists.
            foreach (OBSubsidiaryAccountSummaryData item in accountResponseArr.subsidiaryTreeList)
            {
                if (item.parentCompanyName != null && item.cifNo != CorporateInfo.coporateCIF)
                {
                    if (item.level != 0)
                    {
                        companyArr.Add(item.companyName);
                        listCorpCIF.Add(item.cifNo);
                        Console.WriteLine("Company :" + item.companyName + "/n CIF :" + item.cifNo);
                    }
                }
            }
            Console.WriteLine("companyArr " + companyArr.Count);

            // With nothing to pick, every tile and the outer card are hidden and the error text
            // shows NO_DATA. The spinner is left without an adapter or handler, so no summary
            // request is ever sent.
            if (companyArr.Count == 0)
            {
                expandabletile_savings_card.Visibility = Android.Views.ViewStates.Gone;
                expandabletile_savings_layout.Visibility = Android.Views.ViewStates.Gone;
                fixed_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                loanpay_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                creditcard_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                transfer_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;

                error_txt.Visibility = Android.Views.ViewStates.Visible;
                error_txt.Text = CommonData.NO_DATA;
                return;
            }

            // SimpleListItem1 shows each company name as a single line of text; the adapter
            // receives an array copy of companyArr.
            ArrayAdapter adapter = new ArrayAdapter(this, Android.Resource.Layout.SimpleListItem1, companyArr.ToArray());
            spinner.Adapter = adapter;

            // Each new selection sends a fresh summary request, whose reply comes back to
            // RequestSuccess as identifier 0. Android spinners report an initial selection once
            // laid out, so the first company's summary normally loads without a tap.
            spinner.ItemSelected += (object sender, AdapterView.ItemSelectedEventArgs e) =>
            {
                // The spinner position picks the CIF because the spinner entries and listCorpCIF
                // were built in the same order.
                var CIF = listCorpCIF[e.Position];

                // The summary is requested for the selected company through accCifNo; the user and
                // corporate fields come from the static CorporateInfo session values.
                ServiceHeader serviceRequest = new ServiceHeader
                {
                    serviceDest = CommonData.CORP_ACC_SUMMARY,
                    qname = CommonData.QUEUE,
                    accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM,
                    userId = CorporateInfo.userID,
                    userName = CorporateInfo.userName,
                    corporateInfo = CorporateInfo.jsonCorporateInfo,
                    accCifNo = CIF

                };
                MNetworkRequest<OBAccountSummary_Resp>(serviceRequest, 0, true);
            };
            Console.WriteLine("listCorpCIF " + listCorpCIF.ToString());
            Console.WriteLine("listCorpCIF count " + listCorpCIF.Count);
        }

        /// <summary>
        /// Renders one company's summary, called on the UI thread from RequestSuccess case 0. It
        /// first resets all tiles and counts the empty lists to decide on the error text. It then
        /// builds every non-empty tile with its own list, adapter, button listener, row handler and
        /// tile toggle, and shows that tile expanded.
        /// </summary>
        private void runAccountSummaryAPI(OBAccountSummary_Resp result)
        {
            initializeViews();

            // Here identifier counts how many of the five account kinds came back empty; it is
            // unrelated to request identifiers. Example: savings and loans empty and the rest
            // filled gives 2, so the error stays hidden; only 5 shows NO_DATA.
            var identifier = 0;

            // initializeViews has already hidden every tile, so these hides change nothing on
            // screen; what matters is the count. Each branch uses the layout-to-kind pairing given
            // on the fields.
            if (result.obSavingsAccountDetails.Count == 0)
            {
                fixed_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                identifier += 1;
            }

            if (result.obCurrentAccountDetails.Count == 0)
            {
                expandabletile_savings_layout.Visibility = Android.Views.ViewStates.Gone;
                identifier += 1;
            }

            if (result.obFixedDepositGroupDetails.Count == 0)
            {
                loanpay_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                identifier += 1;
            }

            if (result.obLoanAccountDetails.Count == 0)
            {
                creditcard_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                identifier += 1;
            }


            if (result.obCreditCardAccountDetails.Count == 0)
            {
                transfer_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                identifier += 1;
            }


            switch (identifier)
            {
                case 5:
                    error_txt.Visibility = Android.Views.ViewStates.Visible;
                    error_txt.Text = CommonData.NO_DATA;
                    break;

                default:
                    error_txt.Visibility = Android.Views.ViewStates.Gone;
                    break;
            }

            // Savings tile: the fixed_ layout and its card are shown expanded, and the rows come
            // from obSavingsAccountDetails in reply order.
            if (result.obSavingsAccountDetails != null)
            {
                if (result.obSavingsAccountDetails.Count > 0)
                {
                    
                    fixed_expandabletile_layout.Visibility = Android.Views.ViewStates.Visible;
                    fixed_expandabletile_layout_card.Visibility = Android.Views.ViewStates.Visible;
                    ListView expanableListView = FindViewById<ListView>(Resource.Id.expandabletile_savings_lv);
                    // The list is created empty, captured by the row handler, and filled
                    // afterwards; the handler reads it only at tap time, so by then it holds every
                    // row.
                    List<AccountSavingDto> listOfSavingsAccount = new List<AccountSavingDto>();
                    // Each summary response replaces the row handler of the company shown before,
                    // so a row tap looks up the row in the list of the company shown now.
                    expanableListView.ItemClick -= savingsRowClick;
                    expanableListView.ItemClick += savingsRowClick = ((sender, args) =>
                    {
                        // args.Position indexes this list, the same object given to
                        // SubAccountAdapter below, so tapped rows and entries line up.
                        AccountSavingDto accountDto = listOfSavingsAccount[args.Position];
                        string accNo = accountDto.accountnumber;
                        // The accountType "CA" is sent to the current-account detail request
                        // (identifier 2). Any other type goes to the savings detail request
                        // (identifier 1). Both use the same service but open different screens.
                        if (accountDto.accountType.Equals("CA"))
                        {
                            runAccountCurrentDetailsAPI(accNo);
                        }
                        else
                        {
                            runAccountSavingsDetailsAPI(accNo);
                        }
                    });
                    // Each entry needs a non-null localEquivalentBalance, since its amount and
                    // currency are read directly. transferid and accountnumber both take the
                    // account number.
                    foreach (Corp_RabbitMQ.OBAccountSummaryData dr in result.obSavingsAccountDetails)
                    {
                        listOfSavingsAccount.Add(new AccountSavingDto
                        {
                            transferid = dr.accountNumber,
                            accountnumber = dr.accountNumber,
                            accountName = dr.accountName,
                            accountType = dr.accountType,
                            availablebalancecurrency = dr.availableBalanceCCY,
                            availablebalance = dr.availableBalance,
                            localequivalentbalance = dr.localEquivalentBalance.amount,
                            localequivalentcurrency = dr.localEquivalentBalance.currency
                        });
                    }

                    // Adapter buttons: Detail applies the same CA rule as a row tap, using the
                    // button's name value as the account number. History passes the account type
                    // along so the mini-statement reply (identifier 6) can hand it on.
                    AccountSavingsAdapter.ButtonClickListener listener = new AccountSavingsAdapter.ButtonClickListener();
                    listener.onDetailClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        if (((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType.Equals("CA"))
                        {
                            runAccountCurrentDetailsAPI(name);
                        }
                        else
                        {
                            runAccountSavingsDetailsAPI(name);
                        }
                    };
                    listener.onHistoryClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        String accountType=((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                        performAccountSummaryHistory(name, accountType);
                    };
                    SubAccountAdapter savingAdapter = new SubAccountAdapter(listOfSavingsAccount);
                    savingAdapter.buttonListener = listener;
                    expanableListView.Adapter = savingAdapter;

                    // A tile tap toggles its card. collapse sets the card Gone only when its
                    // animation ends, so the second test still sees Visible on the tap that starts
                    // a collapse, and one tap never closes and reopens the card. On a Gone card
                    // the arrow points down and animateView grows it.
                    fixed_expandabletile_layout.Click += (object sender, EventArgs events) =>
                    {
                        if (result.obSavingsAccountDetails.Count != 0)
                        {
                            if (fixed_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Visible))
                            {
                                // While closing, the arrow is rotated anticlockwise and switched
                                // to the right-pointing image.
                                fixed_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_anti_clock));
                                fixed_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_rightarrow);
                                collapse(fixed_expandabletile_layout_card);
                            }
                            if (fixed_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Gone))
                            {
                                fixed_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_downarrow);
                                fixed_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_clock));
                                animateView(fixed_expandabletile_layout_card);
                            }
                        }
                    };
                }
                else
                {
                    fixed_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                }
            }

            // Current accounts: the same pattern as savings, but shown in the
            // expandabletile_savings_ tile and bound to fixed_expandabletile_lv, while savings
            // used expandabletile_savings_lv.
            if (result.obCurrentAccountDetails != null)
            {
                if (result.obCurrentAccountDetails.Count > 0)
                {
                    expandabletile_savings_layout.Visibility = Android.Views.ViewStates.Visible;
                    expandabletile_savings_layout_card.Visibility = Android.Views.ViewStates.Visible;
                    ListView fixed_expanableListView = FindViewById<ListView>(Resource.Id.fixed_expandabletile_lv);
                    List<AccountSavingDto> currentAccountList = new List<AccountSavingDto>();
                    fixed_expanableListView.ItemClick -= currentRowClick;
                    fixed_expanableListView.ItemClick += currentRowClick = ((sender, args) =>
                    {
                        AccountSavingDto accountDto = currentAccountList[args.Position];
                        string accNo = accountDto.accountnumber;
                        // Rows here use the same CA test, so an entry in the current list whose
                        // type is not "CA" still goes to the savings detail request.
                        if (accountDto.accountType.Equals("CA"))
                        {
                            runAccountCurrentDetailsAPI(accNo);
                        }
                        else
                        {
                            runAccountSavingsDetailsAPI(accNo);
                        }
                    });
                    foreach (Corp_RabbitMQ.OBAccountSummaryData dr in result.obCurrentAccountDetails)
                    {
                        currentAccountList.Add(new AccountSavingDto
                        {
                            transferid = dr.accountNumber,
                            accountnumber = dr.accountNumber,
                            accountName = dr.accountName,
                            accountType = dr.accountType,
                            availablebalancecurrency = dr.availableBalanceCCY,
                            availablebalance = dr.availableBalance,
                            localequivalentbalance = dr.localEquivalentBalance.amount,
                            localequivalentcurrency = dr.localEquivalentBalance.currency
                        });
                    }

                    AccountSavingsAdapter.ButtonClickListener listener = new AccountSavingsAdapter.ButtonClickListener();
                    listener.onDetailClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        if (((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType.Equals("CA"))
                        {
                            runAccountCurrentDetailsAPI(name);
                        }
                        else
                        {
                            runAccountSavingsDetailsAPI(name);
                        }
                    };
                    listener.onHistoryClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        String accountType=((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                        performAccountSummaryHistory(name, accountType);
                    };
                    SubAccountAdapter savingAdapter = new SubAccountAdapter(currentAccountList);
                    savingAdapter.buttonListener = listener;
                    fixed_expanableListView.Adapter = savingAdapter;

                    // Same toggle rule as the savings tile, turning the
                    // expandabletile_savings_card_img_arrow icon.
                    expandabletile_savings_layout.Click += (object sender, EventArgs events) =>
                    {
                        if (result.obCurrentAccountDetails.Count != 0)
                        {
                            if (expandabletile_savings_layout_card.Visibility.Equals(Android.Views.ViewStates.Visible))
                            {
                                expandabletile_savings_card_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_anti_clock));
                                expandabletile_savings_card_img_arrow.SetImageResource(Resource.Drawable.ex_rightarrow);
                                collapse(expandabletile_savings_layout_card);
                            }
                            if (expandabletile_savings_layout_card.Visibility.Equals(Android.Views.ViewStates.Gone))
                            {
                                expandabletile_savings_card_img_arrow.SetImageResource(Resource.Drawable.ex_downarrow);
                                expandabletile_savings_card_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_clock));
                                animateView(expandabletile_savings_layout_card);
                            }
                        }

                    };
                }
                else
                {
                    expandabletile_savings_layout.Visibility = Android.Views.ViewStates.Gone;
                }
            }

            // Fixed-deposit groups: rows open the group screen through identifier 5 with the
            // entry's type description. No History handler is attached for this kind.
            if (result.obFixedDepositGroupDetails != null)
            {
                if (result.obFixedDepositGroupDetails.Count > 0)
                {
                    loanpay_expandabletile_layout.Visibility = Android.Views.ViewStates.Visible;
                    loanpay_expandabletile_layout_card.Visibility = Android.Views.ViewStates.Visible;
                    ListView fixed_expanableListView = FindViewById<ListView>(Resource.Id.loanpay_expandabletile_lv);
                    List<AccountFixedDto> fixedAccountList = new List<AccountFixedDto>();
                    fixed_expanableListView.ItemClick -= fixedRowClick;
                    // Each tap sends the row's accountTypeDescription, taken from accTypeDesc, as
                    // accTypeDesc in the detail request.
                    fixed_expanableListView.ItemClick += fixedRowClick = ((sender, args) =>
                    {
                        AccountFixedDto accountDto = fixedAccountList[args.Position];
                        string accNo = accountDto.accountnumber;
                        string accountType=accountDto.accountTypeDescription;
                        performFixedDepositSummary(accNo, accountType);
                    });
                    foreach (Corp_RabbitMQ.OBAccountSummaryData dr in result.obFixedDepositGroupDetails)
                    {
                        // Each entry needs a non-null groupBalance, since its amount and currency
                        // are read directly.
                        fixedAccountList.Add(new AccountFixedDto
                        {
                            accountnumber = dr.accountNumber,
                            accountName = dr.accountName,
                            accountTypeDescription = dr.accTypeDesc,
                            accountCurrency = dr.accountCurrency,
                            groupbalance = dr.groupBalance.amount,
                            groupcurrency = dr.groupBalance.currency

                        });
                    }

                    // The Detail button uses the accountType value that SubAccountFixedAdapter
                    // puts in its click args as accTypeDesc.
                    AccountSavingsAdapter.ButtonClickListener listener = new AccountSavingsAdapter.ButtonClickListener();
                    listener.onDetailClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        String accountType=((AccountSavingsAdapter.AccountButtonClickArgs)e).accountType;
                        performFixedDepositSummary(name, accountType);
                    };
                    SubAccountFixedAdapter savingAdapter = new SubAccountFixedAdapter(fixedAccountList);
                    savingAdapter.buttonListener = listener;
                    fixed_expanableListView.Adapter = savingAdapter;

                    if (result.obFixedDepositGroupDetails.Count != 0)
                    {
                        // Same toggle rule as the savings tile, except this tile turns the
                        // transfer_ arrow.
                        loanpay_expandabletile_layout.Click += (object sender, EventArgs events) =>
                        {
                            if (loanpay_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Visible))
                            {
                                transfer_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_anti_clock));
                                transfer_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_rightarrow);
                                collapse(loanpay_expandabletile_layout_card);
                            }
                            if (loanpay_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Gone))
                            {
                                transfer_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_downarrow);
                                transfer_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_clock));
                                animateView(loanpay_expandabletile_layout_card);
                            }
                        };
                    }
                }
                else
                {
                    loanpay_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                }
            }

            // Loans: rows and the Detail button open loan detail (identifier 3). History uses the
            // one-argument overload, which returns as identifier 4 and leaves accountSelected as
            // it was.
            if (result.obLoanAccountDetails != null)
            {
                if (result.obLoanAccountDetails.Count > 0)
                {

                    ListView expanableListView = FindViewById<ListView>(Resource.Id.creditcard_expandabletile_lv);
                    List<AccountLoanDto> loanList = new List<AccountLoanDto>();
                    creditcard_expandabletile_layout.Visibility = Android.Views.ViewStates.Visible;
                    creditcard_expandabletile_layout_card.Visibility = Android.Views.ViewStates.Visible;

                    expanableListView.ItemClick -= loanRowClick;
                    expanableListView.ItemClick += loanRowClick = ((sender, args) =>
                    {
                        string accNo = loanList[args.Position].accountnumber;
                        performLoanAccountDetailSummary(accNo);
                    });
                    foreach (Corp_RabbitMQ.OBAccountSummaryData dr in result.obLoanAccountDetails)
                    {
                        // Each entry needs a non-null outstandingBalance, since its currency and
                        // amount are read directly.
                        loanList.Add(new AccountLoanDto
                        {
                            transferid = dr.accountNumber,
                            accountnumber = dr.accountNumber,
                            accountName = dr.accountName,
                            outstandingcurrency = dr.outstandingBalance.currency,
                            outstandingbalance = dr.outstandingBalance.amount

                        });
                    }

                    AccountSavingsAdapter.ButtonClickListener listener = new AccountSavingsAdapter.ButtonClickListener();
                    listener.onDetailClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        performLoanAccountDetailSummary(name);
                    };
                    listener.onHistoryClick += (o, e) =>
                    {
                        String name = ((AccountSavingsAdapter.AccountButtonClickArgs)e).name;
                        performAccountSummaryHistory(name);
                    };
                    SubAccountLoanAdapter savingAdapter = new SubAccountLoanAdapter(loanList);
                    savingAdapter.buttonListener = listener;
                    expanableListView.Adapter = savingAdapter;

                    if (result.obLoanAccountDetails.Count != 0)
                    {
                        // Same toggle rule as the savings tile, except this tile turns the
                        // loanpay_ arrow.
                        creditcard_expandabletile_layout.Click += (object sender, EventArgs events) =>
                        {
                            if (creditcard_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Visible))
                            {
                                loanpay_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_anti_clock));
                                loanpay_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_rightarrow);
                                collapse(creditcard_expandabletile_layout_card);
                            }
                            if (creditcard_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Gone))
                            {
                                loanpay_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_downarrow);
                                loanpay_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_clock));
                                animateView(creditcard_expandabletile_layout_card);
                            }
                        };
                    }
            
                }
                else
                {
                    creditcard_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                }

            }

            // Credit cards are display-only: no row or button handlers are attached, and the
            // values are turned into text before they reach the adapter.
            if (result.obCreditCardAccountDetails != null)
            {
                if (result.obCreditCardAccountDetails.Count > 0)
                {
                    transfer_expandabletile_layout.Visibility = Android.Views.ViewStates.Visible;
                    transfer_expandabletile_layout_card.Visibility = Android.Views.ViewStates.Visible;
                    ListView expanableListView = FindViewById<ListView>(Resource.Id.transfer_expandabletile_lv);
                    List<AccountCreditCardDto> loanList = new List<AccountCreditCardDto>();
                    foreach (Corp_RabbitMQ.OBAccountSummaryData dr in result.obCreditCardAccountDetails)
                    {
                        // The card number goes through MFormatter.AccountFormat14digit. The shown
                        // balance is the outstanding balance, joined with its currency by
                        // CurrencyFormatLabel, and stored in the field named availablebalance.
                        loanList.Add(new AccountCreditCardDto
                        {

                            cardNumber = MFormatter.AccountFormat14digit(dr.accountNumber),
                            accountName = dr.accountName,
                            cardtype = dr.accountType,
                            availablebalance = MFormatter.CurrencyFormatLabel(dr.outstandingBalance.currency,dr.outstandingBalance.amount.ToString())
                        });
                    }
                    // This adapter receives the Activity as its context, unlike the other
                    // adapters.
                    SubAccountCreditCardAdapter accountCreditCardAdapter = new SubAccountCreditCardAdapter(this, loanList);
                    expanableListView.Adapter = accountCreditCardAdapter;

                    if (result.obCreditCardAccountDetails.Count != 0)
                    {
                        // Same toggle rule as the savings tile, except this tile turns the
                        // creditcard_ arrow.
                        transfer_expandabletile_layout.Click += (object sender, EventArgs events) =>
                        {
                            if (transfer_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Visible))
                            {
                                creditcard_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_anti_clock));
                                creditcard_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_rightarrow);
                                collapse(transfer_expandabletile_layout_card);
                            }
                            if (transfer_expandabletile_layout_card.Visibility.Equals(Android.Views.ViewStates.Gone))
                            {
                                creditcard_expandabletile_img_arrow.SetImageResource(Resource.Drawable.ex_downarrow);
                                creditcard_expandabletile_img_arrow.StartAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.rotate_45_clock));
                                animateView(transfer_expandabletile_layout_card);
                            }
                        };
                    }
                }
                else
                {
                    transfer_expandabletile_layout.Visibility = Android.Views.ViewStates.Gone;
                }
            }
        }
        //For Account Summary History
        void performAccountSummaryHistory(String accountNumber)
        {
            // History request for a loan account. Identifier 4 routes the reply to
            // LoanRepaymentHistory, with the account number taken from the request header under
            // "aNumber".
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_HISTORY,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountNumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM
            };
            MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceRequest, 4, true);
        }

        void performAccountSummaryHistory(String accountNumber, string _accountType)
        {
            // accountSelected must be set before the request goes out, because RequestSuccess
            // fills "aTypes" from this field rather than from the reply.
            accountSelected = _accountType;
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_HISTORY,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountNumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM
        };
            // Identifier 6 opens CurrentAccountMiniStatement with accountSelected under "aTypes".
            MNetworkRequest<OBAccountSummaryHistory_Resp>(serviceRequest, 6, true);
        }

        //For Account Detail

        void runAccountSavingsDetailsAPI(string accNo)
        {
            // Savings and current detail requests are identical apart from identifier 1 or 2,
            // which RequestSuccess turns into a Tempdata1 of "SAVINGS" or "CURRENT" for the shared
            // detail screen.
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_DETAIL,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accNo,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM
            };
            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceRequest, 1, true);
        }

        void runAccountCurrentDetailsAPI(string accNo)
        {
            // The same request as the savings version; only identifier 2 differs, which marks the
            // reply as CURRENT.
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_DETAIL,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accNo,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM
            };
            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceRequest, 2, true);
        }

        void performLoanAccountDetailSummary(String accountNumber)
        {
            // Uses the same detail service as savings and current; identifier 3 sends the reply to
            // LoanAccountsDetailsActivity.
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_DETAIL,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountNumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM
            };
            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceRequest, 3, true);
        }

        void performFixedDepositSummary(String accountNumber, string accTypeDesc)
        {
            // This is the only detail request that also sets accTypeDesc; identifier 5 sends the
            // reply to FixedDepositGroupActivity.
            ServiceHeader serviceRequest = new ServiceHeader
            {
                serviceDest = CommonData.CORP_ACC_SUMMARY_DETAIL,
                qname = CommonData.QUEUE,
                userId = CorporateInfo.userID,
                userName = CorporateInfo.userName,
                accountNumber = accountNumber,
                corporateInfo = CorporateInfo.jsonCorporateInfo,
                accountSummaryForType = CommonData.ACCOUNTSummaryForMainATM,
                accTypeDesc = accTypeDesc
            };
            MNetworkRequest<OBAccountSummaryDetail_Resp>(serviceRequest, 5, true);
        }

        /// <summary>
        /// Expands a card from height 0 to its natural height. Measuring with two Unspecified specs
        /// asks for the size the card wants with no limits; e.g. content needing 480 px gives a
        /// MeasuredHeight of 480, and the animator runs from 0 to 480. The card is made Visible
        /// only when the animator ends, and it keeps the final value as a fixed pixel height.
        /// </summary>
        void animateView(Android.Support.V7.Widget.CardView v)
        {
            v.Measure(Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified),
                          Android.Views.View.MeasureSpec.MakeMeasureSpec(0, Android.Views.MeasureSpecMode.Unspecified));
            var valueAnimator = slideAnimator(0, v.MeasuredHeight, v);
            valueAnimator.Start();
            valueAnimator.AnimationEnd += (object o, EventArgs e) =>
            {
                v.Visibility = Android.Views.ViewStates.Visible;
            };
        }

        /// <summary>
        /// Shrinks a card from its current laid-out height to 0 and sets it Gone when done. Its
        /// layout height is left at 0, which is why animateView re-measures rather than reading
        /// Height.
        /// </summary>
        void collapse(Android.Support.V7.Widget.CardView v)
        {
            int finalHeight = v.Height;
            var valueAnimator = slideAnimator(finalHeight, 0, v);
            valueAnimator.Start();
            valueAnimator.AnimationEnd += (object o, EventArgs e) =>
            {
                v.Visibility = Android.Views.ViewStates.Gone;
            };
        }

        /// <summary>
        /// Builds, but does not start, an integer animator from start to end with the default
        /// duration and interpolator. On each frame it writes the current value into the card's
        /// layout height and reassigns LayoutParameters, which makes the card request a new layout.
        /// </summary>
        ValueAnimator slideAnimator(int start, int end, Android.Support.V7.Widget.CardView v)
        {

            ValueAnimator animator = ValueAnimator.OfInt(start, end);
            animator.Update += (object o, ValueAnimator.AnimatorUpdateEventArgs e) =>
            {
                Int32 value = (Int32)animator.AnimatedValue;
                var layoutData = v.LayoutParameters;
                layoutData.Height = value;
                v.LayoutParameters = layoutData;
            };
            return animator;
        }
        /// <summary>
        /// Handles replies by identifier after base.RequestSuccess has run. Case 0 stays on this
        /// screen, and cases 1 to 6 build an intent for another screen. Cases 1 to 6 cast message
        /// through object to the reply type they expect, so the type argument has to match the
        /// identifier.
        /// </summary>
        public override void RequestSuccess<T>(T message, ServiceHeader headerInfo, int identifier)
        {
            base.RequestSuccess(message, headerInfo, identifier);
            Intent intent = null;
            String type = "";
            switch (identifier)
            {
                case 0:
                    // message.ToString() is parsed again as summary JSON. runAccountSummaryAPI
                    // changes views, so it is posted with RunOnUiThread to run on the UI thread.
                    string res = message.ToString();
                    var result = JsonConvert.DeserializeObject<OBAccountSummary_Resp>(res);
                    RunOnUiThread(() => runAccountSummaryAPI(result));
                    break;


                case 1:
                    // Savings and current details share CurrentAccountsDetailsActivity; the
                    // Tempdata1 set inside the serialized reply tells that screen which kind it is
                    // showing.
                    intent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    type = "SAVINGS";
                    OBAccountSummaryDetail_Resp dataResponse = (OBAccountSummaryDetail_Resp)(object)message;
                    dataResponse.Tempdata1 = type;
                    intent.PutExtra("message", dataResponse.ToString());
                    break;

                case 2:
                    intent = new Intent(this, typeof(CurrentAccountsDetailsActivity));
                    type = "CURRENT";
                    OBAccountSummaryDetail_Resp dataResponse1 = (OBAccountSummaryDetail_Resp)(object)message;
                    dataResponse1.Tempdata1 = type;
                    var intent2=intent.PutExtra("message", dataResponse1.ToString());
                    break;

                case 3:
                    intent = new Intent(this, typeof(LoanAccountsDetailsActivity));
                    OBAccountSummaryDetail_Resp dataResponse2 = (OBAccountSummaryDetail_Resp)(object)message;
                    // type is not assigned in this case, so Tempdata1 keeps the initial value of
                    // type.
                    dataResponse2.Tempdata1 = type;
                    var intent3=intent.PutExtra("message", dataResponse2.ToString());
                    break;

                case 4:
                    // Loan repayment history: "aNumber" comes from the request header, because the
                    // reply is passed on as a whole.
                    intent = new Intent(this, typeof(LoanRepaymentHistory));
                    OBAccountSummaryHistory_Resp dataResponse3 = (OBAccountSummaryHistory_Resp)(object)message;
                    intent.PutExtra("aNumber", headerInfo.accountNumber);
                    intent.PutExtra("message", dataResponse3.ToString());
                    break;

                case 5:
                    intent = new Intent(this, typeof(FixedDepositGroupActivity));
                    OBAccountSummaryDetail_Resp dataResponse4 = (OBAccountSummaryDetail_Resp)(object)message;
                    // type is not assigned in this case either, so Tempdata1 gets the initial
                    // value of type.
                    dataResponse4.Tempdata1 = type;
                    // The account number comes from the request header, not from the reply. It is
                    // passed under "accountNumber".
                    string acc_no = headerInfo.accountNumber;
                    intent.PutExtra("accountNumber", acc_no);
                    // groupBalance is passed to FixedDepositGroup as separate JSON under
                    // "AccountBalance", next to the full reply.
                    var temp = Newtonsoft.Json.JsonConvert.SerializeObject(dataResponse4.groupBalance);
                    intent.PutExtra("AccountBalance", temp);
                    intent.PutExtra("message", dataResponse4.ToString());
                    break;

                case 6:
                    intent = new Intent(this, typeof(CurrentAccountMiniStatementActivity));
                    OBAccountSummaryHistory_Resp dataResponse6 = (OBAccountSummaryHistory_Resp)(object)message;
                    // "aTypes" comes from accountSelected, set by the two-argument history
                    // request, not from the reply.
                    var temp2 = intent.PutExtra("aTypes", accountSelected);
                    intent.PutExtra("aNumber", headerInfo.accountNumber);
                    var intent6=intent.PutExtra("message", dataResponse6.ToString());

                    break;
                default:

                    break;
            }
            // A screen is started only for cases 1 to 6; case 0 and unknown identifiers leave
            // intent null.
            if (intent != null)
            {
                this.StartActivity(intent);
            }
        }

    }
}
