#pragma warning disable 1591

namespace MELROZO
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int AccountSummary = 2131428409;
			
			public const int Account_Total = 2131427519;
			
			public const int Address1Label = 2131427681;
			
			public const int Address2Label = 2131427683;
			
			public const int Address3Label = 2131427685;
			
			public const int AdviceList = 2131428165;
			
			public const int AllActivityListView = 2131427545;
			
			public const int AmmountLabel = 2131428375;
			
			public const int AppName = 2131428127;
			
			public const int Application = 2131428118;
			
			public const int BICcode = 2131427678;
			
			public const int BallBeat = 2131427403;
			
			public const int BallClipRotate = 2131427404;
			
			public const int BallClipRotateMultiple = 2131427405;
			
			public const int BallClipRotatePulse = 2131427406;
			
			public const int BallGridBeat = 2131427407;
			
			public const int BallGridPulse = 2131427408;
			
			public const int BallPulse = 2131427409;
			
			public const int BallPulseRise = 2131427410;
			
			public const int BallPulseSync = 2131427411;
			
			public const int BallRotate = 2131427412;
			
			public const int BallScale = 2131427413;
			
			public const int BallScaleMultiple = 2131427414;
			
			public const int BallScaleRipple = 2131427415;
			
			public const int BallScaleRippleMultiple = 2131427416;
			
			public const int BallSpinFadeLoader = 2131427417;
			
			public const int BallTrianglePath = 2131427418;
			
			public const int BallZigZag = 2131427419;
			
			public const int BallZigZagDeflect = 2131427420;
			
			public const int BibdnexLogo = 2131428082;
			
			public const int CardList = 2131427830;
			
			public const int CardPaymentAmount = 2131427820;
			
			public const int CardTrHistory = 2131428370;
			
			public const int Category = 2131428114;
			
			public const int Charges = 2131428058;
			
			public const int Chequenumberlabel = 2131427778;
			
			public const int CollectorIDText = 2131427763;
			
			public const int Confirm_button = 2131427934;
			
			public const int CountryLabel = 2131427676;
			
			public const int CubeTransition = 2131427421;
			
			public const int CurrentLCY = 2131427518;
			
			public const int Data = 2131427547;
			
			public const int Data1 = 2131427861;
			
			public const int Data2 = 2131427862;
			
			public const int Data3 = 2131427863;
			
			public const int Data4 = 2131427864;
			
			public const int Data5 = 2131427865;
			
			public const int Data6 = 2131428213;
			
			public const int DebitAmount = 2131428059;
			
			public const int DescriptionLabel = 2131428397;
			
			public const int EndDateText = 2131427828;
			
			public const int EqAmount = 2131428377;
			
			public const int EqAmountLabel = 2131428376;
			
			public const int Eqlabel = 2131427907;
			
			public const int ExchangeRateLabel = 2131428378;
			
			public const int ExchangerateLabel = 2131428395;
			
			public const int FileLabel = 2131428385;
			
			public const int FileList = 2131428241;
			
			public const int ForgetPass_CancelBtn = 2131428011;
			
			public const int ForgetPass_ConfirmBtn = 2131428012;
			
			public const int ForgetPass_NewInternetPassewordValue = 2131428004;
			
			public const int ForgetPass_ReEnterNewInternetPassewordValue = 2131428005;
			
			public const int ForgetPass_TokenPINValue = 2131428003;
			
			public const int ForgetPass_UsernameValue = 2131428002;
			
			public const int FromLabel = 2131428372;
			
			public const int HorizontalLabelTextLinearLayout = 2131428041;
			
			public const int IdentifyNumberLabel = 2131427882;
			
			public const int Img_actiondrawer = 2131428035;
			
			public const int Input1 = 2131428186;
			
			public const int LineScale = 2131427422;
			
			public const int LineScaleParty = 2131427423;
			
			public const int LineScalePulseOut = 2131427424;
			
			public const int LineScalePulseOutRapid = 2131427425;
			
			public const int LineSpinFadeLoader = 2131427426;
			
			public const int LinearLayout = 2131427523;
			
			public const int LinearLayoutScroller = 2131427522;
			
			public const int ListView = 2131427529;
			
			public const int List_Map = 2131428022;
			
			public const int LogOutIcon = 2131427662;
			
			public const int LoginPass_CancelBtn = 2131428084;
			
			public const int LoginPass_NextBtn = 2131428085;
			
			public const int Login_NextBtn = 2131428081;
			
			public const int NameLabel = 2131427679;
			
			public const int NavTextView = 2131428034;
			
			public const int OTPBtn = 2131428010;
			
			public const int OTPText = 2131428009;
			
			public const int OTPTextLayout = 2131428008;
			
			public const int OneTimePassword = 2131428161;
			
			public const int OutstandingAmount = 2131428061;
			
			public const int OverdueAmount = 2131428060;
			
			public const int Pacman = 2131427427;
			
			public const int PaidAmount = 2131428062;
			
			public const int PayRollMonthYearLabel = 2131428391;
			
			public const int Proceed = 2131428130;
			
			public const int ReccuringLabel = 2131428373;
			
			public const int RemarkText = 2131428124;
			
			public const int SemiCircleSpin = 2131427428;
			
			public const int SimpleLabel = 2131428039;
			
			public const int SimpleText = 2131428040;
			
			public const int Spinner1 = 2131427822;
			
			public const int Spinner2 = 2131427823;
			
			public const int Spinner3 = 2131428018;
			
			public const int SquareSpin = 2131427429;
			
			public const int Status = 2131428128;
			
			public const int StatusLabel = 2131428398;
			
			public const int TDebitAmount = 2131428380;
			
			public const int TNCTextView = 2131428341;
			
			public const int TRemitAmount = 2131428382;
			
			public const int TaskDetailTitle = 2131428026;
			
			public const int TaskHistory = 2131428240;
			
			public const int TaskHistoryList = 2131428340;
			
			public const int TaskList = 2131428414;
			
			public const int TaskListDetailFragmentList = 2131428250;
			
			public const int TaskSlider = 2131428027;
			
			public const int TaskTab = 2131428028;
			
			public const int Tenurelabel = 2131427955;
			
			public const int TermsAndCon_AcceptTC = 2131428342;
			
			public const int TermsAndCon_CancelBtn = 2131428343;
			
			public const int TermsAndCon_ConfirmBtn = 2131428344;
			
			public const int Text3 = 2131428017;
			
			public const int TimeDepositProductLabel = 2131427951;
			
			public const int Title = 2131427546;
			
			public const int Title1 = 2131427973;
			
			public const int Title2 = 2131427974;
			
			public const int Title3 = 2131427975;
			
			public const int Title4 = 2131427976;
			
			public const int Title5 = 2131427977;
			
			public const int Title6 = 2131428212;
			
			public const int TokenPinText = 2131428125;
			
			public const int TokenPin_CancelBtn = 2131428368;
			
			public const int TokenPin_LoginBtn = 2131428369;
			
			public const int TotalAmountLabel = 2131428389;
			
			public const int TotalDebitamountLabel = 2131428379;
			
			public const int TotalRecordLabel = 2131428387;
			
			public const int TotaldebitamountLabel = 2131428182;
			
			public const int TransactionAmount = 2131428199;
			
			public const int Transaction_date = 2131427837;
			
			public const int TransferDataLabel = 2131428393;
			
			public const int TransferFromAccountLabel = 2131428176;
			
			public const int TransferOnLabel = 2131428374;
			
			public const int TriangleSkewSpin = 2131427430;
			
			public const int UploadDateLabel = 2131428399;
			
			public const int Withdrawlreasonlabel = 2131428351;
			
			public const int accBalance = 2131427705;
			
			public const int accountBalance = 2131427853;
			
			public const int accountCurrency = 2131428051;
			
			public const int accountNo = 2131427777;
			
			public const int accountNumber = 2131427758;
			
			public const int accountShortName = 2131428050;
			
			public const int accountStatus = 2131427849;
			
			public const int accountType = 2131428196;
			
			public const int account_header = 2131427517;
			
			public const int account_number = 2131427534;
			
			public const int account_type = 2131427492;
			
			public const int accountbalance = 2131427994;
			
			public const int accountname = 2131427996;
			
			public const int accountnumber = 2131427805;
			
			public const int accountnumberlabel = 2131427776;
			
			public const int accountshortname = 2131427852;
			
			public const int accountsummary = 2131427868;
			
			public const int action = 2131428338;
			
			public const int action0 = 2131428142;
			
			public const int action_bar = 2131427467;
			
			public const int action_bar_activity_content = 2131427329;
			
			public const int action_bar_container = 2131427466;
			
			public const int action_bar_root = 2131427462;
			
			public const int action_bar_spinner = 2131427330;
			
			public const int action_bar_subtitle = 2131427433;
			
			public const int action_bar_title = 2131427432;
			
			public const int action_container = 2131428139;
			
			public const int action_context_bar = 2131427468;
			
			public const int action_divider = 2131428146;
			
			public const int action_image = 2131428140;
			
			public const int action_menu_divider = 2131427331;
			
			public const int action_menu_presenter = 2131427332;
			
			public const int action_mode_bar = 2131427464;
			
			public const int action_mode_bar_stub = 2131427463;
			
			public const int action_mode_close_button = 2131427434;
			
			public const int action_settings = 2131428418;
			
			public const int action_text = 2131428141;
			
			public const int actions = 2131428154;
			
			public const int activity_chooser_view_content = 2131427435;
			
			public const int add = 2131427369;
			
			public const int address1 = 2131427682;
			
			public const int address2 = 2131427684;
			
			public const int address3 = 2131427686;
			
			public const int adjust_height = 2131427348;
			
			public const int adjust_width = 2131427349;
			
			public const int adminfee = 2131428361;
			
			public const int adminfeelabel = 2131428360;
			
			public const int advance = 2131428098;
			
			public const int advancePayment = 2131428049;
			
			public const int advice_amount = 2131428168;
			
			public const int advice_detail = 2131428167;
			
			public const int advice_email = 2131428169;
			
			public const int agent = 2131427887;
			
			public const int agentbankaccountnumber = 2131427971;
			
			public const int agentbankroutingcode = 2131427972;
			
			public const int agentlabel = 2131427886;
			
			public const int alertTitle = 2131427455;
			
			public const int all = 2131427399;
			
			public const int allactivities = 2131428087;
			
			public const int always = 2131427374;
			
			public const int amount = 2131427574;
			
			public const int amountatmaturity = 2131427989;
			
			public const int amountlabel = 2131427563;
			
			public const int amt = 2131427782;
			
			public const int applicationName = 2131428131;
			
			public const int applicationNo = 2131428120;
			
			public const int applicationNumber = 2131428133;
			
			public const int application_no = 2131428115;
			
			public const int applicationlabel = 2131428327;
			
			public const int applicationno = 2131427551;
			
			public const int applicationnolabel = 2131427550;
			
			public const int asignmenttype = 2131428243;
			
			public const int assigned = 2131428024;
			
			public const int assignedlabel = 2131428117;
			
			public const int assignee = 2131428123;
			
			public const int assigneegroup = 2131428244;
			
			public const int assigneelabel = 2131428329;
			
			public const int assigneeorgroup = 2131427561;
			
			public const int assigneeorgrouplabel = 2131427560;
			
			public const int assignmenttype = 2131427559;
			
			public const int assignmenttypelabel = 2131427558;
			
			public const int auto = 2131427353;
			
			public const int auto_bill_payment_list = 2131427645;
			
			public const int autobillrepayment = 2131428171;
			
			public const int availableBalance = 2131427811;
			
			public const int availablebalance = 2131427807;
			
			public const int avilabale_balance = 2131427579;
			
			public const int back = 2131427666;
			
			public const int backText = 2131427667;
			
			public const int background = 2131428069;
			
			public const int balance = 2131428201;
			
			public const int balanceInfo = 2131427932;
			
			public const int bankfullname = 2131428096;
			
			public const int bankshortname = 2131428092;
			
			public const int baseview = 2131427670;
			
			public const int beginning = 2131427371;
			
			public const int beneaccname = 2131428286;
			
			public const int beneaccnamelabel = 2131428285;
			
			public const int beneaccnum = 2131428284;
			
			public const int beneaccnumlabel = 2131428283;
			
			public const int beneaddress = 2131428311;
			
			public const int beneaddresslabel = 2131428310;
			
			public const int benebankbic = 2131428317;
			
			public const int benebankbiclabel = 2131428316;
			
			public const int benebankcodesort = 2131428319;
			
			public const int benebankcodesortlabel = 2131428318;
			
			public const int benebankcountry = 2131428313;
			
			public const int benebankcountrylabel = 2131428312;
			
			public const int benebankname = 2131428282;
			
			public const int benebanknamelabel = 2131428281;
			
			public const int beneid = 2131428288;
			
			public const int beneidlabel = 2131428287;
			
			public const int benename = 2131428305;
			
			public const int benenamelabel = 2131428304;
			
			public const int bill_name = 2131427734;
			
			public const int bill_presentment_listview = 2131427730;
			
			public const int billpresentment = 2131428172;
			
			public const int body = 2131428013;
			
			public const int bottom = 2131427379;
			
			public const int branch = 2131428043;
			
			public const int branchName = 2131427846;
			
			public const int branchNameText = 2131427761;
			
			public const int branch_name = 2131427762;
			
			public const int branchname = 2131427981;
			
			public const int btn_Delete = 2131428335;
			
			public const int btn_Next = 2131427819;
			
			public const int btn_Proceed = 2131428025;
			
			public const int btn_Release = 2131428334;
			
			public const int btn_Submit = 2131427749;
			
			public const int btn_confirm = 2131427587;
			
			public const int btn_dateEnd = 2131427829;
			
			public const int btn_dateFrom = 2131427826;
			
			public const int btn_delete = 2131427623;
			
			public const int btn_done = 2131428402;
			
			public const int btn_done2 = 2131428406;
			
			public const int btn_edit = 2131427624;
			
			public const int btn_sub = 2131427803;
			
			public const int button1 = 2131427841;
			
			public const int button2 = 2131427842;
			
			public const int button3 = 2131427995;
			
			public const int button4 = 2131428074;
			
			public const int button5 = 2131428075;
			
			public const int buttonPanel = 2131427442;
			
			public const int buying = 2131427937;
			
			public const int buyingrate = 2131427936;
			
			public const int buyingtt = 2131427942;
			
			public const int byAccountBranch = 2131427542;
			
			public const int byMail = 2131427541;
			
			public const int cablecharges = 2131428108;
			
			public const int cablelabel = 2131428107;
			
			public const int cancel_action = 2131428143;
			
			public const int card1 = 2131428245;
			
			public const int card2 = 2131428246;
			
			public const int card3 = 2131428248;
			
			public const int cardHolderName = 2131427809;
			
			public const int cardNumber = 2131427808;
			
			public const int cardView = 2131427751;
			
			public const int cardView2 = 2131427750;
			
			public const int cardView_InquiryExchange = 2131427658;
			
			public const int cardView_InquiryInterest = 2131427660;
			
			public const int card_bottom = 2131428021;
			
			public const int card_top = 2131428019;
			
			public const int cardnumber = 2131427844;
			
			public const int cardtype = 2131427806;
			
			public const int cardview1 = 2131427497;
			
			public const int cardview_charges = 2131427525;
			
			public const int cardview_chequelist = 2131427788;
			
			public const int cardview_spinner = 2131428229;
			
			public const int cashierorderamount = 2131428102;
			
			public const int cashierorderamountLabel = 2131428101;
			
			public const int cat = 2131427860;
			
			public const int category = 2131427553;
			
			public const int category_sp = 2131428030;
			
			public const int categorylabel = 2131427552;
			
			public const int ccyFlag = 2131427941;
			
			public const int cd1 = 2131427881;
			
			public const int cd2 = 2131427879;
			
			public const int center = 2131427386;
			
			public const int center_horizontal = 2131427387;
			
			public const int center_vertical = 2131427388;
			
			public const int change_password = 2131428210;
			
			public const int charges = 2131427764;
			
			public const int chargesamount = 2131427756;
			
			public const int chargesborneby = 2131427889;
			
			public const int chargesbornebylabel = 2131427888;
			
			public const int chargeslabel = 2131428068;
			
			public const int chargestype = 2131427755;
			
			public const int checkbox = 2131427458;
			
			public const int chequeNumber = 2131428202;
			
			public const int cheque_book_number = 2131427779;
			
			public const int cheque_book_type = 2131427759;
			
			public const int cheque_number = 2131427771;
			
			public const int cheque_status = 2131427780;
			
			public const int cheque_status_enquiry = 2131427526;
			
			public const int chequebookrequest = 2131427765;
			
			public const int chequehome = 2131427875;
			
			public const int chequelost = 2131427768;
			
			public const int chequenumberendtitle = 2131427787;
			
			public const int chequenumberstarttitle = 2131427786;
			
			public const int chequenumbertitle = 2131427785;
			
			public const int chequereason = 2131428223;
			
			public const int chequesPendingClearance = 2131427855;
			
			public const int chequeservices = 2131428412;
			
			public const int chequestatusinquiry = 2131427766;
			
			public const int chronometer = 2131428151;
			
			public const int clip_horizontal = 2131427395;
			
			public const int clip_vertical = 2131427396;
			
			public const int collapseActionView = 2131427375;
			
			public const int collectedBalance = 2131428206;
			
			public const int collectionIDlabel = 2131427916;
			
			public const int collectionidentifynumber = 2131427917;
			
			public const int collectionlabel = 2131427912;
			
			public const int collectionmethod = 2131427913;
			
			public const int collectionname = 2131427915;
			
			public const int collectionnamelabel = 2131427914;
			
			public const int companyName = 2131428137;
			
			public const int confirmPSW = 2131427753;
			
			public const int confirm_button = 2131427527;
			
			public const int confirm_password = 2131428086;
			
			public const int container = 2131427920;
			
			public const int contentPanel = 2131427445;
			
			public const int coordinator = 2131427921;
			
			public const int corpid = 2131428001;
			
			public const int corporate_account_listview = 2131427802;
			
			public const int corporate_id = 2131428077;
			
			public const int countryname = 2131427677;
			
			public const int creditLimit = 2131427812;
			
			public const int credit_card_cardview = 2131427514;
			
			public const int credit_card_image = 2131427513;
			
			public const int credit_card_layout = 2131427512;
			
			public const int credit_card_listview = 2131427515;
			
			public const int creditamount = 2131427703;
			
			public const int creditcardpayment = 2131428173;
			
			public const int credittoaccount = 2131428350;
			
			public const int credittoaccountlabel = 2131428349;
			
			public const int currencey = 2131427946;
			
			public const int currency = 2131427564;
			
			public const int currencyType = 2131427847;
			
			public const int currencybuying = 2131427944;
			
			public const int currencylabel = 2131427953;
			
			public const int currencyselling = 2131427945;
			
			public const int current = 2131428401;
			
			public const int currentBalance = 2131427810;
			
			public const int current_account_cardview = 2131427501;
			
			public const int current_account_image = 2131427500;
			
			public const int current_account_layout = 2131427499;
			
			public const int current_account_listview = 2131427502;
			
			public const int custom = 2131427452;
			
			public const int customPanel = 2131427451;
			
			public const int dark = 2131427354;
			
			public const int date = 2131427567;
			
			public const int date1 = 2131427600;
			
			public const int dateOpened = 2131428203;
			
			public const int dateassigned = 2131427549;
			
			public const int dateassignedLabel = 2131427548;
			
			public const int datelabel = 2131428116;
			
			public const int dayenter = 2131427592;
			
			public const int dayormonth = 2131427593;
			
			public const int ddddd = 2131427535;
			
			public const int debitOrCredit = 2131428198;
			
			public const int debitaccnum = 2131428309;
			
			public const int debitaccnumlabel = 2131428308;
			
			public const int debitamount = 2131427702;
			
			public const int debitamountlabel = 2131428064;
			
			public const int decor_content_parent = 2131427465;
			
			public const int default_activity_button = 2131427438;
			
			public const int demanddraft = 2131428175;
			
			public const int demanddraftamount = 2131427904;
			
			public const int demanddraftlabel = 2131427903;
			
			public const int depositTypeCodeOrProductTypeCode = 2131428207;
			
			public const int description = 2131427735;
			
			public const int design_bottom_sheet = 2131427923;
			
			public const int design_menu_item_action_area = 2131427930;
			
			public const int design_menu_item_action_area_stub = 2131427929;
			
			public const int design_menu_item_text = 2131427928;
			
			public const int design_navigation_view = 2131427927;
			
			public const int detailofpayment = 2131427893;
			
			public const int detailofpaymentlabel = 2131427892;
			
			public const int detailsofpymt = 2131428303;
			
			public const int detailsofpymtlabel = 2131428302;
			
			public const int disableHome = 2131427358;
			
			public const int doublearrow = 2131427843;
			
			public const int drawer_layout = 2131427664;
			
			public const int due_date = 2131427738;
			
			public const int ed_amount = 2131427748;
			
			public const int editText_Email = 2131427933;
			
			public const int edit_query = 2131427469;
			
			public const int effectivedatalabel = 2131428354;
			
			public const int effectivedate = 2131427959;
			
			public const int effictivedate = 2131427992;
			
			public const int email = 2131427999;
			
			public const int end = 2131427372;
			
			public const int end_cheque_number = 2131427774;
			
			public const int end_padder = 2131428160;
			
			public const int endpaymentdate = 2131427576;
			
			public const int enterAlways = 2131427381;
			
			public const int enterAlwaysCollapsed = 2131427382;
			
			public const int equivalent = 2131427908;
			
			public const int equivalentlabel = 2131428320;
			
			public const int errormessage = 2131427965;
			
			public const int estisalat = 2131427839;
			
			public const int everydaylabel = 2131427591;
			
			public const int exchange = 2131427659;
			
			public const int exchangeLabel = 2131427905;
			
			public const int exchangeRate = 2131428396;
			
			public const int exchange_rate_listview = 2131427940;
			
			public const int exchangelabel = 2131428111;
			
			public const int exchangerate = 2131427906;
			
			public const int exchangeratelabel = 2131428179;
			
			public const int exitUntilCollapsed = 2131427383;
			
			public const int expandListView = 2131427804;
			
			public const int expand_activities_button = 2131427436;
			
			public const int expanded_menu = 2131427457;
			
			public const int expiryDate = 2131427620;
			
			public const int expiryDate_Label = 2131427619;
			
			public const int expirydt = 2131428333;
			
			public const int expirydtlabel = 2131428332;
			
			public const int fDTermOrThisDepositTerm = 2131427983;
			
			public const int favAccName = 2131428214;
			
			public const int favAccNum = 2131428215;
			
			public const int favDesc = 2131428216;
			
			public const int favourite = 2131428384;
			
			public const int favouritebill = 2131428170;
			
			public const int fdGroupBalance = 2131427979;
			
			public const int fdGroupNumber = 2131427978;
			
			public const int fdrow = 2131427991;
			
			public const int fee = 2131427692;
			
			public const int fff = 2131428193;
			
			public const int filename = 2131428386;
			
			public const int fill = 2131427397;
			
			public const int fill_horizontal = 2131427398;
			
			public const int fill_vertical = 2131427389;
			
			public const int firstExecutionDate = 2131427616;
			
			public const int firstExecutionDate_Label = 2131427615;
			
			public const int firstexecdt = 2131428257;
			
			public const int firstexecdtlabel = 2131428256;
			
			public const int @fixed = 2131427401;
			
			public const int fixed_deopsit_group_cardview = 2131427506;
			
			public const int fixed_deopsit_group_image = 2131427505;
			
			public const int fixed_deopsit_group_layout = 2131427503;
			
			public const int fixed_deopsit_group_listview = 2131427507;
			
			public const int fixed_deopsit_group_maincardview = 2131427504;
			
			public const int fixed_deposit_group_listview = 2131427980;
			
			public const int fixedcharges = 2131428106;
			
			public const int fixedlabel = 2131428105;
			
			public const int floating_image = 2131427496;
			
			public const int footel_layout = 2131427663;
			
			public const int footer = 2131427669;
			
			public const int forget_password = 2131428080;
			
			public const int fpwMessage = 2131427998;
			
			public const int fragmentLabel = 2131427675;
			
			public const int fromAcc = 2131427572;
			
			public const int fromAccount = 2131427689;
			
			public const int fromAccountNo = 2131427608;
			
			public const int fromAccountNo_Label = 2131427607;
			
			public const int fromDate = 2131427536;
			
			public const int from_account = 2131427637;
			
			public const int from_date_et = 2131427639;
			
			public const int from_date_img = 2131427640;
			
			public const int from_subsidiary = 2131427636;
			
			public const int fromacc = 2131427701;
			
			public const int fromacclabel = 2131427902;
			
			public const int fromaccnum = 2131428290;
			
			public const int fromaccnumlabel = 2131428289;
			
			public const int fromaccount = 2131427649;
			
			public const int fromaccountlabel = 2131427648;
			
			public const int fromdate = 2131427969;
			
			public const int fromicon = 2131427537;
			
			public const int fromlabel = 2131428251;
			
			public const int futuredated = 2131427721;
			
			public const int gridview = 2131427880;
			
			public const int grossprofitpayable = 2131428359;
			
			public const int grossprofitpayablelabel = 2131428358;
			
			public const int group_task_list = 2131428247;
			
			public const int group_tasklist_listview = 2131428032;
			
			public const int groupbalance = 2131427997;
			
			public const int header = 2131427668;
			
			public const int holdAmount = 2131427854;
			
			public const int hold_amount = 2131427993;
			
			public const int holdamount = 2131427990;
			
			public const int home = 2131427333;
			
			public const int homeAsUp = 2131427359;
			
			public const int host = 2131428405;
			
			public const int hsv1 = 2131428189;
			
			public const int hsv1content = 2131428190;
			
			public const int hsv2 = 2131428194;
			
			public const int hybrid = 2131427343;
			
			public const int iban = 2131428042;
			
			public const int ibanno = 2131428093;
			
			public const int icon = 2131427440;
			
			public const int icon_group = 2131428155;
			
			public const int icon_only = 2131427350;
			
			public const int id = 2131427733;
			
			public const int identifynumber = 2131427883;
			
			public const int identitynum = 2131428307;
			
			public const int identitynumlabel = 2131428306;
			
			public const int ifRoom = 2131427376;
			
			public const int image = 2131427437;
			
			public const int imageView = 2131427484;
			
			public const int imageView1 = 2131427483;
			
			public const int img1 = 2131427870;
			
			public const int img2 = 2131427873;
			
			public const int immediate = 2131427720;
			
			public const int immediate1 = 2131427831;
			
			public const int immediate2 = 2131427832;
			
			public const int indicativenetprofitrate = 2131427961;
			
			public const int indicativenettprofileratelabel = 2131428356;
			
			public const int indicativenettprofitrate = 2131428357;
			
			public const int info = 2131427531;
			
			public const int inq = 2131427876;
			
			public const int inqmain = 2131428099;
			
			public const int inquiryservices = 2131428413;
			
			public const int instructionuponmaturity = 2131428185;
			
			public const int insturctionUponMaturitylabel = 2131428184;
			
			public const int insturctionuponmaturity = 2131427963;
			
			public const int interestRate = 2131427982;
			
			public const int internetBankinglabel = 2131428103;
			
			public const int internetbankingcharge = 2131428364;
			
			public const int internetbankingfees = 2131428104;
			
			public const int intrest = 2131427661;
			
			public const int intrest_rate_listview = 2131428036;
			
			public const int intrestrate = 2131428038;
			
			public const int ip = 2131428403;
			
			public const int issueDate = 2131427984;
			
			public const int issue_date = 2131427737;
			
			public const int item_touch_helper_previous_elevation = 2131427328;
			
			public const int label = 2131427530;
			
			public const int largeLabel = 2131427919;
			
			public const int lastDepositDate = 2131427850;
			
			public const int lastLoginTime = 2131428138;
			
			public const int lastPaymentAmount = 2131427814;
			
			public const int lastPaymentDate = 2131427818;
			
			public const int lastStatementBalance = 2131427815;
			
			public const int lastStatementDate = 2131428204;
			
			public const int lastTransactionDate = 2131427851;
			
			public const int lastpymtamt = 2131428269;
			
			public const int lastpymtamtlabel = 2131428268;
			
			public const int lastrenewalamountinvested = 2131427987;
			
			public const int lastrenewaldate = 2131427986;
			
			public const int layout = 2131427494;
			
			public const int layout_add = 2131427586;
			
			public const int layout_bottom = 2131427585;
			
			public const int layoutfrag1 = 2131427821;
			
			public const int ledgerBalance = 2131428205;
			
			public const int left = 2131427390;
			
			public const int leftarrow = 2131428191;
			
			public const int light = 2131427355;
			
			public const int line = 2131427964;
			
			public const int line1 = 2131428156;
			
			public const int line3 = 2131428158;
			
			public const int linear1 = 2131427598;
			
			public const int linearLayout1 = 2131427488;
			
			public const int linearLayout5 = 2131427490;
			
			public const int linearLayout6 = 2131427543;
			
			public const int linearLayout7 = 2131427711;
			
			public const int linearLayout8 = 2131427714;
			
			public const int linearLayout9 = 2131427521;
			
			public const int linearLayoutStatus = 2131428088;
			
			public const int linearlayoutone = 2131427724;
			
			public const int linearnaqad = 2131427856;
			
			public const int linearnaqadamount = 2131427858;
			
			public const int list1 = 2131428188;
			
			public const int list2 = 2131428195;
			
			public const int listMode = 2131427356;
			
			public const int listView1 = 2131427498;
			
			public const int list_item = 2131427439;
			
			public const int ll_auto_bill_payment = 2131427631;
			
			public const int ll_chargedetails = 2131428236;
			
			public const int ll_charges = 2131427528;
			
			public const int ll_expiry = 2131427596;
			
			public const int ll_issue_date = 2131427792;
			
			public const int ll_main = 2131427516;
			
			public const int ll_occurrence = 2131427601;
			
			public const int ll_paymentfrequency = 2131427590;
			
			public const int loan = 2131428174;
			
			public const int loan_repayment_balance = 2131428071;
			
			public const int loan_repayment_date = 2131428070;
			
			public const int loan_repayment_desc = 2131428073;
			
			public const int loan_repayment_history = 2131428063;
			
			public const int loan_repayment_withdrawal = 2131428072;
			
			public const int loanpayment = 2131428228;
			
			public const int loans_cardview = 2131427510;
			
			public const int loans_image = 2131427509;
			
			public const int loans_layout = 2131427508;
			
			public const int loans_listview = 2131427511;
			
			public const int localeq = 2131428181;
			
			public const int localeqamount = 2131427757;
			
			public const int localeqlabel = 2131428180;
			
			public const int localequiv = 2131428297;
			
			public const int localequivalentbalance = 2131427867;
			
			public const int localequivlabel = 2131428296;
			
			public const int login = 2131427544;
			
			public const int loginUserName = 2131428136;
			
			public const int login_time = 2131428089;
			
			public const int logout = 2131428415;
			
			public const int logout_time = 2131428090;
			
			public const int mListView = 2131428239;
			
			public const int mainpw = 2131428079;
			
			public const int maker = 2131428023;
			
			public const int makerlabel = 2131427736;
			
			public const int map = 2131428020;
			
			public const int masked = 2131428408;
			
			public const int maturityDate = 2131427988;
			
			public const int maturitydate = 2131427960;
			
			public const int maturitydatelabel = 2131428355;
			
			public const int media_actions = 2131428145;
			
			public const int meturityDate = 2131428046;
			
			public const int middle = 2131427373;
			
			public const int mini = 2131427400;
			
			public const int mini_statement_balance = 2131427583;
			
			public const int mini_statement_cheque_no = 2131428014;
			
			public const int mini_statement_date = 2131427580;
			
			public const int mini_statement_desc = 2131427581;
			
			public const int mini_statement_listview = 2131428113;
			
			public const int mini_statement_withdrawal = 2131427582;
			
			public const int minimunAmountDue = 2131427813;
			
			public const int miscCost = 2131428055;
			
			public const int molpersonid = 2131427966;
			
			public const int monthlyInstallmentAmount = 2131428054;
			
			public const int multiply = 2131427364;
			
			public const int myhs1 = 2131427939;
			
			public const int myprogress = 2131427672;
			
			public const int mytasklist2 = 2131428211;
			
			public const int name = 2131427680;
			
			public const int naqadCurrentBalance = 2131428208;
			
			public const int naqadLimit = 2131427857;
			
			public const int naqadMaturityDate = 2131428209;
			
			public const int naqadUtilizationAmount = 2131427859;
			
			public const int narrative1 = 2131427895;
			
			public const int narrative1label = 2131427894;
			
			public const int narrative2 = 2131427897;
			
			public const int narrative2label = 2131427896;
			
			public const int narrative3 = 2131427899;
			
			public const int narrative3label = 2131427898;
			
			public const int narrative4 = 2131427901;
			
			public const int narrative4label = 2131427900;
			
			public const int navHeader = 2131428135;
			
			public const int nav_view = 2131427671;
			
			public const int navigation_header_container = 2131427926;
			
			public const int netsettlementamount = 2131428363;
			
			public const int netsettlementamountlabel = 2131428362;
			
			public const int never = 2131427377;
			
			public const int newPSW = 2131427752;
			
			public const int new_password = 2131428164;
			
			public const int next = 2131427487;
			
			public const int nextExecutionDate = 2131427618;
			
			public const int nextExecutionDate_Label = 2131427617;
			
			public const int nextPaymentDueDate = 2131428045;
			
			public const int next_button = 2131427533;
			
			public const int nextdate = 2131427606;
			
			public const int nextexecdt = 2131428259;
			
			public const int nextexecdtlabel = 2131428258;
			
			public const int nexttransactiondate = 2131427657;
			
			public const int nexttransactiondatelabel = 2131427656;
			
			public const int nodatatextview = 2131427731;
			
			public const int none = 2131427344;
			
			public const int normal = 2131427345;
			
			public const int notification_background = 2131428153;
			
			public const int notification_main_column = 2131428148;
			
			public const int notification_main_column_container = 2131428147;
			
			public const int number_of_cheque_books = 2131427760;
			
			public const int obalance = 2131428267;
			
			public const int obalancelabel = 2131428266;
			
			public const int occurence = 2131427603;
			
			public const int occurenceLabel = 2131427602;
			
			public const int ok = 2131428000;
			
			public const int ok_button = 2131427775;
			
			public const int old_password = 2131428163;
			
			public const int originalBalanceOrOriginalAmount = 2131427985;
			
			public const int originalFinancingAmount = 2131428053;
			
			public const int originalFinancingDate = 2131428052;
			
			public const int originalLoanAmount = 2131428048;
			
			public const int originalLoanDate = 2131428044;
			
			public const int originalpaymentdate = 2131427604;
			
			public const int osbalance = 2131428227;
			
			public const int otherCharges = 2131428047;
			
			public const int outstandingBalance = 2131427816;
			
			public const int outstandingbalance = 2131428076;
			
			public const int overdueamt = 2131428265;
			
			public const int overdueamtlabel = 2131428264;
			
			public const int own = 2131428383;
			
			public const int ownername = 2131427845;
			
			public const int pager = 2131428100;
			
			public const int pagertab = 2131427834;
			
			public const int paidAmount = 2131427719;
			
			public const int paid_date = 2131427781;
			
			public const int parallax = 2131427393;
			
			public const int parentPanel = 2131427444;
			
			public const int password = 2131428083;
			
			public const int payAmount = 2131427626;
			
			public const int payStatus = 2131427628;
			
			public const int payee = 2131428015;
			
			public const int payeename = 2131427699;
			
			public const int payeeservicecode = 2131427700;
			
			public const int payment = 2131427874;
			
			public const int paymentAmount = 2131427612;
			
			public const int paymentAmount_Label = 2131427611;
			
			public const int paymentDate = 2131427625;
			
			public const int paymentDueDate = 2131427817;
			
			public const int paymentFreq = 2131427948;
			
			public const int paymentFrequency = 2131427614;
			
			public const int paymentFrequency_Label = 2131427613;
			
			public const int paymentOption = 2131428016;
			
			public const int paymentamount = 2131427691;
			
			public const int paymentamountlabel = 2131428272;
			
			public const int paymentdate = 2131428226;
			
			public const int paymentdetails = 2131428322;
			
			public const int paymentdetailslabel = 2131428321;
			
			public const int paymentfrequency = 2131427695;
			
			public const int paymentfrequencylabel = 2131427694;
			
			public const int paymentopt = 2131428292;
			
			public const int paymentoptlabel = 2131428291;
			
			public const int paymentservices = 2131428411;
			
			public const int payrollMonthYear = 2131428392;
			
			public const int pin = 2131427394;
			
			public const int pincard = 2131428367;
			
			public const int port = 2131428404;
			
			public const int postingDate = 2131428197;
			
			public const int posting_date = 2131427835;
			
			public const int principalamount = 2131427957;
			
			public const int principalamountlabel = 2131428178;
			
			public const int proceed = 2131427578;
			
			public const int processby = 2131428339;
			
			public const int product = 2131428037;
			
			public const int productType = 2131427848;
			
			public const int profitdisposition = 2131427962;
			
			public const int profitdispositionlabel = 2131428183;
			
			public const int progressAlert = 2131427673;
			
			public const int progressSpinner = 2131427674;
			
			public const int progress_circular = 2131427334;
			
			public const int progress_horizontal = 2131427335;
			
			public const int purpose = 2131427891;
			
			public const int purposelabel = 2131427890;
			
			public const int pymtamnt = 2131428255;
			
			public const int pymtamntlabel = 2131428254;
			
			public const int pymtdate = 2131428271;
			
			public const int pymtdatelabel = 2131428270;
			
			public const int pymtfreq = 2131428331;
			
			public const int pymtfreqlabel = 2131428330;
			
			public const int radio = 2131427460;
			
			public const int radioGroup1 = 2131427540;
			
			public const int radiogrp = 2131428006;
			
			public const int rangeRadio = 2131427784;
			
			public const int range_of_cheque = 2131427770;
			
			public const int range_of_cheque_layout = 2131427772;
			
			public const int rangeradio = 2131428221;
			
			public const int reason = 2131428218;
			
			public const int recurring = 2131427722;
			
			public const int recurringOpt = 2131427595;
			
			public const int recurringOptLabel = 2131427594;
			
			public const int ref_no_et = 2131428029;
			
			public const int reference = 2131427704;
			
			public const int reference1 = 2131427707;
			
			public const int reference1val = 2131427708;
			
			public const int reference2 = 2131427709;
			
			public const int reference2val = 2131427710;
			
			public const int reference3 = 2131427712;
			
			public const int reference3val = 2131427713;
			
			public const int reference4 = 2131427715;
			
			public const int reference4val = 2131427716;
			
			public const int reference5 = 2131427717;
			
			public const int reference5val = 2131427718;
			
			public const int referenceNumber = 2131428217;
			
			public const int referenceOne = 2131427589;
			
			public const int referenceOneTitle = 2131427588;
			
			public const int referenceno = 2131427688;
			
			public const int referencenumber = 2131427571;
			
			public const int referencesNumber = 2131427629;
			
			public const int refernceNumber = 2131428056;
			
			public const int reflabel = 2131427562;
			
			public const int relativeLayout1 = 2131427486;
			
			public const int relativeLayout2 = 2131427866;
			
			public const int relativeLayout_cifAccount = 2131428230;
			
			public const int release = 2131427577;
			
			public const int remark = 2131427726;
			
			public const int remarkText = 2131428134;
			
			public const int remarkTextView = 2131428129;
			
			public const int remarklabel = 2131427725;
			
			public const int remarks = 2131427622;
			
			public const int remarks_Label = 2131427621;
			
			public const int remarkslabel = 2131428260;
			
			public const int remitccy = 2131428315;
			
			public const int remitccylabel = 2131428314;
			
			public const int renewal_count = 2131428225;
			
			public const int reply = 2131428417;
			
			public const int residentialLabel = 2131427884;
			
			public const int residentialstatus = 2131427885;
			
			public const int return_to_tasklist = 2131428126;
			
			public const int right = 2131427391;
			
			public const int right_arrow = 2131427732;
			
			public const int right_icon = 2131428152;
			
			public const int right_side = 2131428149;
			
			public const int rightarrow = 2131428192;
			
			public const int root = 2131427520;
			
			public const int salaryvariablecomponent = 2131427968;
			
			public const int same_level = 2131427431;
			
			public const int satellite = 2131427346;
			
			public const int saving_account_layout = 2131427493;
			
			public const int saving_account_layout2 = 2131427568;
			
			public const int screen = 2131427365;
			
			public const int scroll = 2131427384;
			
			public const int scrollIndicatorDown = 2131427450;
			
			public const int scrollIndicatorUp = 2131427446;
			
			public const int scrollView = 2131427447;
			
			public const int scrollView1 = 2131427489;
			
			public const int scrollable = 2131427402;
			
			public const int search = 2131427729;
			
			public const int search_badge = 2131427471;
			
			public const int search_bar = 2131427470;
			
			public const int search_btn = 2131427644;
			
			public const int search_button = 2131427472;
			
			public const int search_close_btn = 2131427477;
			
			public const int search_edit_frame = 2131427473;
			
			public const int search_go_btn = 2131427479;
			
			public const int search_mag_icon = 2131427474;
			
			public const int search_plate = 2131427475;
			
			public const int search_src_text = 2131427476;
			
			public const int search_voice_btn = 2131427480;
			
			public const int select_dialog_listview = 2131427481;
			
			public const int selling = 2131427938;
			
			public const int sellingrate = 2131427935;
			
			public const int sellingtt = 2131427943;
			
			public const int separator = 2131427532;
			
			public const int setting2 = 2131427878;
			
			public const int settings = 2131428416;
			
			public const int shortcut = 2131427459;
			
			public const int showCustom = 2131427360;
			
			public const int showHome = 2131427361;
			
			public const int showTitle = 2131427362;
			
			public const int simple_message = 2131427524;
			
			public const int singleRadio = 2131427783;
			
			public const int single_cheque = 2131427769;
			
			public const int singleradio = 2131428220;
			
			public const int smallLabel = 2131427918;
			
			public const int sms = 2131428007;
			
			public const int snackbar_action = 2131427925;
			
			public const int snackbar_text = 2131427924;
			
			public const int snap = 2131427385;
			
			public const int sortbyaccount_body = 2131427635;
			
			public const int sortbyaccount_header = 2131427633;
			
			public const int sortbyaccount_ll = 2131427632;
			
			public const int sortbyaccount_logo = 2131427634;
			
			public const int spacer = 2131427443;
			
			public const int specialrate = 2131427950;
			
			public const int specialratelabel = 2131427949;
			
			public const int spinner_payee = 2131427727;
			
			public const int spinner_status = 2131427728;
			
			public const int split_action_bar = 2131427336;
			
			public const int src_atop = 2131427366;
			
			public const int src_in = 2131427367;
			
			public const int src_over = 2131427368;
			
			public const int ssss = 2131428187;
			
			public const int stampduty = 2131428110;
			
			public const int stamplabel = 2131428109;
			
			public const int standard = 2131427351;
			
			public const int start = 2131427392;
			
			public const int start_cheque_number = 2131427773;
			
			public const int starttransactiondate = 2131427655;
			
			public const int starttransactiondatelabel = 2131427654;
			
			public const int status = 2131427569;
			
			public const int status_bar_latest_event_content = 2131428144;
			
			public const int status_list = 2131427643;
			
			public const int statuslabel = 2131428132;
			
			public const int stopcheque = 2131427767;
			
			public const int stopreason = 2131428222;
			
			public const int subcat = 2131428033;
			
			public const int subcategory = 2131427555;
			
			public const int subcategory_sp = 2131428031;
			
			public const int subcategorylabel = 2131427554;
			
			public const int sublabel = 2131427566;
			
			public const int submenuarrow = 2131427461;
			
			public const int submit_area = 2131427478;
			
			public const int subsidiary_cif = 2131428232;
			
			public const int swiftcode = 2131428097;
			
			public const int swipe = 2131427840;
			
			public const int t1 = 2131427869;
			
			public const int t2 = 2131427872;
			
			public const int tabMode = 2131427357;
			
			public const int tabsslider = 2131427833;
			
			public const int task = 2131427557;
			
			public const int task_list = 2131427877;
			
			public const int taskdetails = 2131427584;
			
			public const int tasklabel = 2131427556;
			
			public const int taskname = 2131428337;
			
			public const int tasksMonitoring = 2131428249;
			
			public const int taskstatus = 2131428119;
			
			public const int tenure = 2131427958;
			
			public const int tenurelabel = 2131428353;
			
			public const int terrain = 2131427347;
			
			public const int text = 2131428159;
			
			public const int text1 = 2131427754;
			
			public const int text2 = 2131428157;
			
			public const int textFrom = 2131427824;
			
			public const int textNoRecords = 2131428371;
			
			public const int textSpacerNoButtons = 2131427449;
			
			public const int textSpacerNoTitle = 2131427448;
			
			public const int textView1 = 2131427495;
			
			public const int textView2 = 2131427491;
			
			public const int textView3 = 2131427485;
			
			public const int textView5 = 2131427838;
			
			public const int textViewCifAccount = 2131428231;
			
			public const int textViewNoAccount = 2131427630;
			
			public const int text_End = 2131427827;
			
			public const int text_datefrom = 2131427825;
			
			public const int text_input_password_toggle = 2131427931;
			
			public const int textinput_counter = 2131427340;
			
			public const int textinput_error = 2131427341;
			
			public const int textview = 2131428166;
			
			public const int textview_address = 2131427797;
			
			public const int textview_addressTitle = 2131427796;
			
			public const int textview_branch = 2131427795;
			
			public const int textview_cdTitle = 2131427800;
			
			public const int textview_contact = 2131427801;
			
			public const int textview_locType = 2131427794;
			
			public const int textview_nodata = 2131427789;
			
			public const int textview_opHours = 2131427799;
			
			public const int textview_ophTitle = 2131427798;
			
			public const int time = 2131428150;
			
			public const int time_duration = 2131428091;
			
			public const int timedepositaccount = 2131427954;
			
			public const int timedepositaccountlabel = 2131428346;
			
			public const int timedepositgroup = 2131427952;
			
			public const int timedepositgrouplabel = 2131428345;
			
			public const int timedepositproduct = 2131427956;
			
			public const int title = 2131427441;
			
			public const int title1 = 2131427790;
			
			public const int title2 = 2131427791;
			
			public const int title3 = 2131427793;
			
			public const int titleDividerNoCustom = 2131427456;
			
			public const int title_template = 2131427454;
			
			public const int toAcc = 2131427573;
			
			public const int toAccount = 2131427687;
			
			public const int toDate = 2131427538;
			
			public const int toLoanAccount = 2131428057;
			
			public const int to_account = 2131427706;
			
			public const int to_date_et = 2131427641;
			
			public const int to_date_img = 2131427642;
			
			public const int to_subsidiary = 2131428162;
			
			public const int toacclabel = 2131427646;
			
			public const int toaccount = 2131427647;
			
			public const int todate = 2131427970;
			
			public const int toicon = 2131427539;
			
			public const int tokenpin = 2131428224;
			
			public const int tolabel = 2131428261;
			
			public const int toolbar = 2131427482;
			
			public const int toolbar2 = 2131427665;
			
			public const int top = 2131427380;
			
			public const int topPanel = 2131427453;
			
			public const int topupamt = 2131428326;
			
			public const int topupamtlabel = 2131428325;
			
			public const int topupdst = 2131428324;
			
			public const int topupdstlabel = 2131428323;
			
			public const int totalAmount = 2131428390;
			
			public const int totalCharges = 2131427627;
			
			public const int totalRecord = 2131428388;
			
			public const int totalamount = 2131428067;
			
			public const int totalamountlabel = 2131428066;
			
			public const int totaldebitamount = 2131427690;
			
			public const int totaldebitamountlabel = 2131427909;
			
			public const int totaldebitamt = 2131428299;
			
			public const int totaldebitamtlabel = 2131428298;
			
			public const int totaldebitlabel = 2131428112;
			
			public const int totalremitAmountLabel = 2131428381;
			
			public const int totalremitamount = 2131427911;
			
			public const int totalremitamt = 2131428301;
			
			public const int totalremitamtlabel = 2131428300;
			
			public const int totalremitlabel = 2131427910;
			
			public const int totalsalary = 2131427967;
			
			public const int totaltoDebit = 2131428219;
			
			public const int totalwithdrawalamount = 2131428366;
			
			public const int totalwithdrawalamountlabel = 2131428365;
			
			public const int touch_outside = 2131427922;
			
			public const int tranferonLayout = 2131427947;
			
			public const int transactionDescription = 2131428200;
			
			public const int transactionType = 2131427575;
			
			public const int transactionamount = 2131427651;
			
			public const int transactionamountlabel = 2131427650;
			
			public const int transactionamt = 2131428263;
			
			public const int transactionamtlabel = 2131428262;
			
			public const int transactionlabel = 2131427565;
			
			public const int transactiontype = 2131427653;
			
			public const int transactiontypelabel = 2131427652;
			
			public const int transfer = 2131427871;
			
			public const int transferDate = 2131428394;
			
			public const int transferOn = 2131428065;
			
			public const int transferOptions = 2131427610;
			
			public const int transferOptions_Label = 2131427609;
			
			public const int transfer_on = 2131427723;
			
			public const int transfer_till = 2131427599;
			
			public const int transferamount = 2131428094;
			
			public const int transferamt = 2131428276;
			
			public const int transferamtlabel = 2131428275;
			
			public const int transfercdtamt = 2131428280;
			
			public const int transfercdtamtlabel = 2131428279;
			
			public const int transfercurrency = 2131428095;
			
			public const int transferdate = 2131427696;
			
			public const int transferdbtamt = 2131428278;
			
			public const int transferdbtamtlabel = 2131428277;
			
			public const int transferfromaccount = 2131428177;
			
			public const int transferon = 2131427697;
			
			public const int transferonLabel = 2131427605;
			
			public const int transferonlabel = 2131428295;
			
			public const int transferopt = 2131428294;
			
			public const int transferoptlabel = 2131428293;
			
			public const int transferservices = 2131428410;
			
			public const int transfertill = 2131427698;
			
			public const int transfertilllabel = 2131427597;
			
			public const int transfopt = 2131428274;
			
			public const int transfoptions = 2131428253;
			
			public const int transfoptionslabel = 2131428252;
			
			public const int transfoptlabel = 2131428273;
			
			public const int transition_current_scene = 2131427338;
			
			public const int transition_scene_layoutid_cache = 2131427339;
			
			public const int trx_type_list = 2131427638;
			
			public const int txtAllowOver = 2131427747;
			
			public const int txtAllowPartial = 2131427746;
			
			public const int txtAmount = 2131427744;
			
			public const int txtBillDesc = 2131427741;
			
			public const int txtBillStatus = 2131427745;
			
			public const int txtDueDate = 2131427743;
			
			public const int txtId = 2131427740;
			
			public const int txtIssueDate = 2131427742;
			
			public const int txtReference = 2131427739;
			
			public const int txt_assignee = 2131428122;
			
			public const int txt_chargesamount = 2131428234;
			
			public const int txt_chargesname = 2131428233;
			
			public const int txt_currencytitle = 2131428235;
			
			public const int txt_status = 2131428121;
			
			public const int txt_totalamount = 2131428238;
			
			public const int txt_totalname = 2131428237;
			
			public const int type = 2131427693;
			
			public const int typelabel = 2131428328;
			
			public const int up = 2131427337;
			
			public const int updated = 2131428242;
			
			public const int updatedateandtime = 2131427570;
			
			public const int updateddatetime = 2131428336;
			
			public const int uploadDate = 2131428400;
			
			public const int useLogo = 2131427363;
			
			public const int username = 2131428078;
			
			public const int view_offset_helper = 2131427342;
			
			public const int visible = 2131428407;
			
			public const int vtyi = 2131427836;
			
			public const int wide = 2131427352;
			
			public const int withText = 2131427378;
			
			public const int withdrawalreason = 2131428352;
			
			public const int withdrawaltype = 2131428348;
			
			public const int withdrawaltypelabel = 2131428347;
			
			public const int wrap_content = 2131427370;
		}
			
		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			
			// aapt resource value: 0x7f070001
			public const int abc_config_activityDefaultDur = 2131165185;
			
			// aapt resource value: 0x7f070002
			public const int abc_config_activityShortDur = 2131165186;
			
			// aapt resource value: 0x7f070006
			public const int app_bar_elevation_anim_duration = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int bottom_sheet_slide_duration = 2131165191;
			
			// aapt resource value: 0x7f070003
			public const int cancel_button_image_alpha = 2131165187;
			
			// aapt resource value: 0x7f070005
			public const int design_snackbar_text_max_lines = 2131165189;
			
			// aapt resource value: 0x7f070000
			public const int google_play_services_version = 2131165184;
			
			// aapt resource value: 0x7f070008
			public const int hide_password_duration = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int show_password_duration = 2131165193;
			
			// aapt resource value: 0x7f070004
			public const int status_bar_notification_info_maxnum = 2131165188;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public const int abc_action_bar_title_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int abc_action_bar_up_container = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int abc_action_bar_view_list_nav_layout = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int abc_action_menu_item_layout = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int abc_action_menu_layout = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int abc_action_mode_bar = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int abc_action_mode_close_item_material = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int abc_activity_chooser_view = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int abc_activity_chooser_view_list_item = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int abc_alert_dialog_button_bar_material = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int abc_alert_dialog_material = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int abc_alert_dialog_title_material = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int abc_dialog_title_material = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int abc_expanded_menu_layout = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int abc_list_menu_item_checkbox = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int abc_list_menu_item_icon = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int abc_list_menu_item_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int abc_list_menu_item_radio = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int abc_popup_menu_header_item_layout = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int abc_popup_menu_item_layout = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int abc_screen_content_include = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int abc_screen_simple = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int abc_screen_simple_overlay_action_mode = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int abc_screen_toolbar = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int abc_search_dropdown_item_icons_2line = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int abc_search_view = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int abc_select_dialog_material = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int AccountDetails = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int AccountSummary = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int AccountSummary2 = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int AccountSummaryHeader = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int AccountTransferAcknowledgement = 2130903071;
			
			// aapt resource value: 0x7f030020
			public const int AccountTransferStepTwo = 2130903072;
			
			// aapt resource value: 0x7f030021
			public const int Activity_BaseListViewActivity = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int Adapter_HorizontalTextLabelList = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int Adapter_LabelAndText = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int Adapter_LabelAndTextHorizontal = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int AdditionalStatementRequest = 2130903077;
			
			// aapt resource value: 0x7f030026
			public const int AllActivities = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int AllActivityRow = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int AssignmentDetailsFragment = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int AutoBillAck = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int AutoBillHistory = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int AutoBillPaymentAcknowledgement = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int AutoBillPaymentDetails = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int AutoBillPaymentEditStepThree = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int AutoBillPaymentEditStepTwo = 2130903086;
			
			// aapt resource value: 0x7f03002f
			public const int AutoBillPaymentFragment_TaskList = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int AutoBillPaymentHistory = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int AutoBillPaymentNoRecords = 2130903089;
			
			// aapt resource value: 0x7f030032
			public const int AutoBillPaymentStepOne = 2130903090;
			
			// aapt resource value: 0x7f030033
			public const int AutoBillPaymentStepTwo = 2130903091;
			
			// aapt resource value: 0x7f030034
			public const int AutoFundTransferDetails = 2130903092;
			
			// aapt resource value: 0x7f030035
			public const int AutoFundTransferFragment = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int BankExchangeRate = 2130903094;
			
			// aapt resource value: 0x7f030037
			public const int BankRateEnquiry = 2130903095;
			
			// aapt resource value: 0x7f030038
			public const int BankRateInquiry = 2130903096;
			
			// aapt resource value: 0x7f030039
			public const int Base = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int BaseAckPage = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int BaseConfirmPage = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int BaseTaskFragment = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int BaseThree = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int BaseTwo = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int BeneficiaryBankInfo = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int BeneficiaryInformation = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int BillPaymentAcknowledgement = 2130903105;
			
			// aapt resource value: 0x7f030042
			public const int BillPaymentDetails = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int BillPaymentFragment = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int BillPaymentFragment_TaskList = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int BillPaymentStepOne = 2130903109;
			
			// aapt resource value: 0x7f030046
			public const int BillPaymentStepTwo = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int BillPresentment = 2130903111;
			
			// aapt resource value: 0x7f030048
			public const int BillPresentmentRow = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int BillPresentmentStepOne = 2130903113;
			
			// aapt resource value: 0x7f03004a
			public const int BillPresentmentStepTwo = 2130903114;
			
			// aapt resource value: 0x7f03004b
			public const int card = 2130903115;
			
			// aapt resource value: 0x7f03004c
			public const int ChangePasswordOne = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int ChangePasswordTwo = 2130903117;
			
			// aapt resource value: 0x7f03004e
			public const int ChargesRow = 2130903118;
			
			// aapt resource value: 0x7f03004f
			public const int ChequeBookRequestAcknowledgement = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int ChequeBookRequestDetails = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int ChequeBookRequestStepOne = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int ChequeBookRequestStepThree = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int ChequeBookRequestStepTwo = 2130903123;
			
			// aapt resource value: 0x7f030054
			public const int ChequeChargesRow = 2130903124;
			
			// aapt resource value: 0x7f030055
			public const int ChequeServices = 2130903125;
			
			// aapt resource value: 0x7f030056
			public const int ChequeStatusEnquiryOne = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int ChequeStatusEnquiryThree = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int ChequeStatusEnquiryTwo = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int ChequeStatusEnquiryTwoRow = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int ChequeStatusInquiryOne = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int ChequeStatusInquiryThree = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int ChequeStatusInquiryTwo = 2130903132;
			
			// aapt resource value: 0x7f03005d
			public const int ChequeStatusInquiryTwoRow = 2130903133;
			
			// aapt resource value: 0x7f03005e
			public const int CommonMapItem = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int CorporateAccountSummary = 2130903135;
			
			// aapt resource value: 0x7f030060
			public const int CorporateAccountSummaryNew = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int CorporateAccountSummaryView = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int CorporateCreditRow = 2130903138;
			
			// aapt resource value: 0x7f030063
			public const int CreditCardAccount = 2130903139;
			
			// aapt resource value: 0x7f030064
			public const int CreditCardFragment1 = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int CreditCardFragment2 = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int CreditCardFragment3 = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int CreditCardStepOneActivity = 2130903143;
			
			// aapt resource value: 0x7f030068
			public const int CreditCardTransactionHistory = 2130903144;
			
			// aapt resource value: 0x7f030069
			public const int CreditCardTransactionHistoryRow = 2130903145;
			
			// aapt resource value: 0x7f03006a
			public const int CreditIntrestWaiverDetails = 2130903146;
			
			// aapt resource value: 0x7f03006b
			public const int CreditRow = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int CurrentAccountMiniStatement = 2130903148;
			
			// aapt resource value: 0x7f03006d
			public const int CurrentAccountsDetails = 2130903149;
			
			// aapt resource value: 0x7f03006e
			public const int CurrentOrderTaking1 = 2130903150;
			
			// aapt resource value: 0x7f03006f
			public const int CurrentOrderTaking2 = 2130903151;
			
			// aapt resource value: 0x7f030070
			public const int CurrentOrderTaking3 = 2130903152;
			
			// aapt resource value: 0x7f030071
			public const int CurrentRow = 2130903153;
			
			// aapt resource value: 0x7f030072
			public const int DashBoard = 2130903154;
			
			// aapt resource value: 0x7f030073
			public const int Dashboard2 = 2130903155;
			
			// aapt resource value: 0x7f030074
			public const int DashBoard2Card = 2130903156;
			
			// aapt resource value: 0x7f030075
			public const int Dashboard2row = 2130903157;
			
			// aapt resource value: 0x7f030076
			public const int DemandDraftBeneInfo = 2130903158;
			
			// aapt resource value: 0x7f030077
			public const int DemandDraftPaymentDetails = 2130903159;
			
			// aapt resource value: 0x7f030078
			public const int DemandDraftTransferDetails = 2130903160;
			
			// aapt resource value: 0x7f030079
			public const int DemoFragment = 2130903161;
			
			// aapt resource value: 0x7f03007a
			public const int design_bottom_navigation_item = 2130903162;
			
			// aapt resource value: 0x7f03007b
			public const int design_bottom_sheet_dialog = 2130903163;
			
			// aapt resource value: 0x7f03007c
			public const int design_layout_snackbar = 2130903164;
			
			// aapt resource value: 0x7f03007d
			public const int design_layout_snackbar_include = 2130903165;
			
			// aapt resource value: 0x7f03007e
			public const int design_layout_tab_icon = 2130903166;
			
			// aapt resource value: 0x7f03007f
			public const int design_layout_tab_text = 2130903167;
			
			// aapt resource value: 0x7f030080
			public const int design_menu_item_action_area = 2130903168;
			
			// aapt resource value: 0x7f030081
			public const int design_navigation_item = 2130903169;
			
			// aapt resource value: 0x7f030082
			public const int design_navigation_item_header = 2130903170;
			
			// aapt resource value: 0x7f030083
			public const int design_navigation_item_separator = 2130903171;
			
			// aapt resource value: 0x7f030084
			public const int design_navigation_item_subheader = 2130903172;
			
			// aapt resource value: 0x7f030085
			public const int design_navigation_menu = 2130903173;
			
			// aapt resource value: 0x7f030086
			public const int design_navigation_menu_item = 2130903174;
			
			// aapt resource value: 0x7f030087
			public const int design_text_input_password_icon = 2130903175;
			
			// aapt resource value: 0x7f030088
			public const int Dialog_GetAccountBalance = 2130903176;
			
			// aapt resource value: 0x7f030089
			public const int Down = 2130903177;
			
			// aapt resource value: 0x7f03008a
			public const int ExchangeEmail = 2130903178;
			
			// aapt resource value: 0x7f03008b
			public const int ExchangeEmailAcknowledgement = 2130903179;
			
			// aapt resource value: 0x7f03008c
			public const int ExchangeEmailStepTwo = 2130903180;
			
			// aapt resource value: 0x7f03008d
			public const int ExchangeRate = 2130903181;
			
			// aapt resource value: 0x7f03008e
			public const int ExchangeRateRow = 2130903182;
			
			// aapt resource value: 0x7f03008f
			public const int ExchangeRateRowNew = 2130903183;
			
			// aapt resource value: 0x7f030090
			public const int ExchangeRateRowNew2 = 2130903184;
			
			// aapt resource value: 0x7f030091
			public const int FavouriteAccountTransferStepOne = 2130903185;
			
			// aapt resource value: 0x7f030092
			public const int FileDispositionFragment = 2130903186;
			
			// aapt resource value: 0x7f030093
			public const int FileErrorFragment = 2130903187;
			
			// aapt resource value: 0x7f030094
			public const int FileLimitRow = 2130903188;
			
			// aapt resource value: 0x7f030095
			public const int FiveRowListItem = 2130903189;
			
			// aapt resource value: 0x7f030096
			public const int FixedDepositDispositionDetails = 2130903190;
			
			// aapt resource value: 0x7f030097
			public const int FixedDepositGroup = 2130903191;
			
			// aapt resource value: 0x7f030098
			public const int FixedDepositGroupDetails = 2130903192;
			
			// aapt resource value: 0x7f030099
			public const int FixedDepositGroupRow = 2130903193;
			
			// aapt resource value: 0x7f03009a
			public const int FixedDepositPlacementDetails = 2130903194;
			
			// aapt resource value: 0x7f03009b
			public const int FixedDepositRow = 2130903195;
			
			// aapt resource value: 0x7f03009c
			public const int FixedDepositWithdrawalDetails = 2130903196;
			
			// aapt resource value: 0x7f03009d
			public const int FixedRow = 2130903197;
			
			// aapt resource value: 0x7f03009e
			public const int ForgetPasswordAcknowledgement = 2130903198;
			
			// aapt resource value: 0x7f03009f
			public const int ForgetPasswordStepOne = 2130903199;
			
			// aapt resource value: 0x7f0300a0
			public const int ForgetPasswordStepTwo = 2130903200;
			
			// aapt resource value: 0x7f0300a1
			public const int FundTransferDetails = 2130903201;
			
			// aapt resource value: 0x7f0300a2
			public const int FutureRecurringBillPaymentRow = 2130903202;
			
			// aapt resource value: 0x7f0300a3
			public const int GmapOne = 2130903203;
			
			// aapt resource value: 0x7f0300a4
			public const int GmapTwo = 2130903204;
			
			// aapt resource value: 0x7f0300a5
			public const int GroupAutoBillPaymentDetails = 2130903205;
			
			// aapt resource value: 0x7f0300a6
			public const int GroupAutoFundTransferDetails = 2130903206;
			
			// aapt resource value: 0x7f0300a7
			public const int GroupBillPaymentDetails = 2130903207;
			
			// aapt resource value: 0x7f0300a8
			public const int GroupChequeBookRequestDetails = 2130903208;
			
			// aapt resource value: 0x7f0300a9
			public const int GroupCreditIntrestWaiverDetails = 2130903209;
			
			// aapt resource value: 0x7f0300aa
			public const int GroupFixedDepositDispositionDetails = 2130903210;
			
			// aapt resource value: 0x7f0300ab
			public const int GroupFixedDepositPlacementDetails = 2130903211;
			
			// aapt resource value: 0x7f0300ac
			public const int GroupFixedDepositWithdrawalDetails = 2130903212;
			
			// aapt resource value: 0x7f0300ad
			public const int GroupFundTransferDetails = 2130903213;
			
			// aapt resource value: 0x7f0300ae
			public const int GroupLoanRepaymentDetails = 2130903214;
			
			// aapt resource value: 0x7f0300af
			public const int GroupStatementFrequencyDetails = 2130903215;
			
			// aapt resource value: 0x7f0300b0
			public const int GroupStatementRequestDetails = 2130903216;
			
			// aapt resource value: 0x7f0300b1
			public const int GroupTaskDetailsRow = 2130903217;
			
			// aapt resource value: 0x7f0300b2
			public const int GroupTaskInfo = 2130903218;
			
			// aapt resource value: 0x7f0300b3
			public const int GroupTaskInfoNew = 2130903219;
			
			// aapt resource value: 0x7f0300b4
			public const int GroupTaskList = 2130903220;
			
			// aapt resource value: 0x7f0300b5
			public const int GroupTaskListRow = 2130903221;
			
			// aapt resource value: 0x7f0300b6
			public const int header = 2130903222;
			
			// aapt resource value: 0x7f0300b7
			public const int IntrestRateEnquiry = 2130903223;
			
			// aapt resource value: 0x7f0300b8
			public const int IntrestRateInquiry = 2130903224;
			
			// aapt resource value: 0x7f0300b9
			public const int IntrestRateRow = 2130903225;
			
			// aapt resource value: 0x7f0300ba
			public const int LabelText_Horizontal = 2130903226;
			
			// aapt resource value: 0x7f0300bb
			public const int LabelText_HorizontalLinearLayout = 2130903227;
			
			// aapt resource value: 0x7f0300bc
			public const int LabelText_Vertical = 2130903228;
			
			// aapt resource value: 0x7f0300bd
			public const int LayoutTesting = 2130903229;
			
			// aapt resource value: 0x7f0300be
			public const int LoanAccounts = 2130903230;
			
			// aapt resource value: 0x7f0300bf
			public const int LoanAccountsDetails = 2130903231;
			
			// aapt resource value: 0x7f0300c0
			public const int LoanRepaymentAcknowledgement = 2130903232;
			
			// aapt resource value: 0x7f0300c1
			public const int LoanRepaymentDetails = 2130903233;
			
			// aapt resource value: 0x7f0300c2
			public const int LoanRepaymentFrag = 2130903234;
			
			// aapt resource value: 0x7f0300c3
			public const int LoanRepaymentFragment = 2130903235;
			
			// aapt resource value: 0x7f0300c4
			public const int LoanRepaymentHistory = 2130903236;
			
			// aapt resource value: 0x7f0300c5
			public const int LoanRepaymentHistoryRow = 2130903237;
			
			// aapt resource value: 0x7f0300c6
			public const int LoanRepaymentStepOne = 2130903238;
			
			// aapt resource value: 0x7f0300c7
			public const int LoanRepaymentStepTwo = 2130903239;
			
			// aapt resource value: 0x7f0300c8
			public const int LoanRow = 2130903240;
			
			// aapt resource value: 0x7f0300c9
			public const int Login = 2130903241;
			
			// aapt resource value: 0x7f0300ca
			public const int LoginPassword = 2130903242;
			
			// aapt resource value: 0x7f0300cb
			public const int LoginPasswordFirstTime = 2130903243;
			
			// aapt resource value: 0x7f0300cc
			public const int Logout = 2130903244;
			
			// aapt resource value: 0x7f0300cd
			public const int LTTViewDetailRow = 2130903245;
			
			// aapt resource value: 0x7f0300ce
			public const int Main = 2130903246;
			
			// aapt resource value: 0x7f0300cf
			public const int MainFragment1 = 2130903247;
			
			// aapt resource value: 0x7f0300d0
			public const int MainFragment2 = 2130903248;
			
			// aapt resource value: 0x7f0300d1
			public const int ManagerChequeTransferDetail = 2130903249;
			
			// aapt resource value: 0x7f0300d2
			public const int MiniStatement = 2130903250;
			
			// aapt resource value: 0x7f0300d3
			public const int MiniStatementRow = 2130903251;
			
			// aapt resource value: 0x7f0300d4
			public const int MyTaskList = 2130903252;
			
			// aapt resource value: 0x7f0300d5
			public const int MyTaskListRow = 2130903253;
			
			// aapt resource value: 0x7f0300d6
			public const int MyTaskProcess = 2130903254;
			
			// aapt resource value: 0x7f0300d7
			public const int MyTaskProcessThree = 2130903255;
			
			// aapt resource value: 0x7f0300d8
			public const int MyTaskProcessTwo = 2130903256;
			
			// aapt resource value: 0x7f0300d9
			public const int nav_header = 2130903257;
			
			// aapt resource value: 0x7f0300da
			public const int notification_action = 2130903258;
			
			// aapt resource value: 0x7f0300db
			public const int notification_action_tombstone = 2130903259;
			
			// aapt resource value: 0x7f0300dc
			public const int notification_media_action = 2130903260;
			
			// aapt resource value: 0x7f0300dd
			public const int notification_media_cancel_action = 2130903261;
			
			// aapt resource value: 0x7f0300de
			public const int notification_template_big_media = 2130903262;
			
			// aapt resource value: 0x7f0300df
			public const int notification_template_big_media_custom = 2130903263;
			
			// aapt resource value: 0x7f0300e0
			public const int notification_template_big_media_narrow = 2130903264;
			
			// aapt resource value: 0x7f0300e1
			public const int notification_template_big_media_narrow_custom = 2130903265;
			
			// aapt resource value: 0x7f0300e2
			public const int notification_template_custom_big = 2130903266;
			
			// aapt resource value: 0x7f0300e3
			public const int notification_template_icon_group = 2130903267;
			
			// aapt resource value: 0x7f0300e4
			public const int notification_template_lines_media = 2130903268;
			
			// aapt resource value: 0x7f0300e5
			public const int notification_template_media = 2130903269;
			
			// aapt resource value: 0x7f0300e6
			public const int notification_template_media_custom = 2130903270;
			
			// aapt resource value: 0x7f0300e7
			public const int notification_template_part_chronometer = 2130903271;
			
			// aapt resource value: 0x7f0300e8
			public const int notification_template_part_time = 2130903272;
			
			// aapt resource value: 0x7f0300e9
			public const int OneTimePasswordLayout = 2130903273;
			
			// aapt resource value: 0x7f0300ea
			public const int OwnAccountTransferStepOne = 2130903274;
			
			// aapt resource value: 0x7f0300eb
			public const int PasswordChangeOne = 2130903275;
			
			// aapt resource value: 0x7f0300ec
			public const int PaymentAdviceList = 2130903276;
			
			// aapt resource value: 0x7f0300ed
			public const int PaymentAdviceRow = 2130903277;
			
			// aapt resource value: 0x7f0300ee
			public const int PaymentServices = 2130903278;
			
			// aapt resource value: 0x7f0300ef
			public const int PlacementDetailFragment = 2130903279;
			
			// aapt resource value: 0x7f0300f0
			public const int ReleaseTaskOne = 2130903280;
			
			// aapt resource value: 0x7f0300f1
			public const int ReleaseTaskThree = 2130903281;
			
			// aapt resource value: 0x7f0300f2
			public const int ReleaseTaskTwo = 2130903282;
			
			// aapt resource value: 0x7f0300f3
			public const int Row = 2130903283;
			
			// aapt resource value: 0x7f0300f4
			public const int ruf2 = 2130903284;
			
			// aapt resource value: 0x7f0300f5
			public const int ruf3 = 2130903285;
			
			// aapt resource value: 0x7f0300f6
			public const int SavingAccountMiniStatement = 2130903286;
			
			// aapt resource value: 0x7f0300f7
			public const int SavingAccountsDetails = 2130903287;
			
			// aapt resource value: 0x7f0300f8
			public const int SavingsRow = 2130903288;
			
			// aapt resource value: 0x7f0300f9
			public const int select_dialog_item_material = 2130903289;
			
			// aapt resource value: 0x7f0300fa
			public const int select_dialog_multichoice_material = 2130903290;
			
			// aapt resource value: 0x7f0300fb
			public const int select_dialog_singlechoice_material = 2130903291;
			
			// aapt resource value: 0x7f0300fc
			public const int Settings = 2130903292;
			
			// aapt resource value: 0x7f0300fd
			public const int SimpleList = 2130903293;
			
			// aapt resource value: 0x7f0300fe
			public const int SixRowListItem = 2130903294;
			
			// aapt resource value: 0x7f0300ff
			public const int SpinnerItem = 2130903295;
			
			// aapt resource value: 0x7f030100
			public const int SpinnerItem3Lines = 2130903296;
			
			// aapt resource value: 0x7f030101
			public const int Start = 2130903297;
			
			// aapt resource value: 0x7f030102
			public const int StatementFrequencyDetails = 2130903298;
			
			// aapt resource value: 0x7f030103
			public const int StatementRequestDetails = 2130903299;
			
			// aapt resource value: 0x7f030104
			public const int StopChequeAcknowledgement = 2130903300;
			
			// aapt resource value: 0x7f030105
			public const int StopChequeStepOne = 2130903301;
			
			// aapt resource value: 0x7f030106
			public const int StopChequeStepTwo = 2130903302;
			
			// aapt resource value: 0x7f030107
			public const int SubsidaryCreditRow = 2130903303;
			
			// aapt resource value: 0x7f030108
			public const int SubsidaryCurrentRow = 2130903304;
			
			// aapt resource value: 0x7f030109
			public const int SubsidaryFixedDepositGroupRow = 2130903305;
			
			// aapt resource value: 0x7f03010a
			public const int SubsidaryFixedRow = 2130903306;
			
			// aapt resource value: 0x7f03010b
			public const int SubsidaryLoanRepaymentHistory = 2130903307;
			
			// aapt resource value: 0x7f03010c
			public const int SubsidaryLoanRepaymentHistoryRow = 2130903308;
			
			// aapt resource value: 0x7f03010d
			public const int subsidaryLoanRow = 2130903309;
			
			// aapt resource value: 0x7f03010e
			public const int SubsidarySavingsRow = 2130903310;
			
			// aapt resource value: 0x7f03010f
			public const int SubsidiaryAccount = 2130903311;
			
			// aapt resource value: 0x7f030110
			public const int support_simple_spinner_dropdown_item = 2130903312;
			
			// aapt resource value: 0x7f030111
			public const int TabChargesDetailItem = 2130903313;
			
			// aapt resource value: 0x7f030112
			public const int TabChargesItem = 2130903314;
			
			// aapt resource value: 0x7f030113
			public const int TaskDetailFragment = 2130903315;
			
			// aapt resource value: 0x7f030114
			public const int TaskDetails = 2130903316;
			
			// aapt resource value: 0x7f030115
			public const int TaskHistory = 2130903317;
			
			// aapt resource value: 0x7f030116
			public const int TaskHistoryRow = 2130903318;
			
			// aapt resource value: 0x7f030117
			public const int TaskList = 2130903319;
			
			// aapt resource value: 0x7f030118
			public const int TaskListDetailFragment = 2130903320;
			
			// aapt resource value: 0x7f030119
			public const int TaskMonAssignDet_BABP_MAINT_BABP_UPDATE = 2130903321;
			
			// aapt resource value: 0x7f03011a
			public const int TaskMonAssignDet_BIB_LOAN_BUS_LOAN_REPAY = 2130903322;
			
			// aapt resource value: 0x7f03011b
			public const int TaskMonAssignDet_BIBBP_B_BILL_PAYMENT = 2130903323;
			
			// aapt resource value: 0x7f03011c
			public const int TaskMonAssignDet_BIBFT_B_FUND_TRANSFER = 2130903324;
			
			// aapt resource value: 0x7f03011d
			public const int TaskMonAssignDet_BIBINTERFT_B_INTERBANK_FT = 2130903325;
			
			// aapt resource value: 0x7f03011e
			public const int TaskMonAssignDet_BIBRM_B_DEMAND_DRAFT = 2130903326;
			
			// aapt resource value: 0x7f03011f
			public const int TaskMonAssignDet_BUSTOPUP_B_TOPUP_DST = 2130903327;
			
			// aapt resource value: 0x7f030120
			public const int TaskMonAssignDet_DEFAULT = 2130903328;
			
			// aapt resource value: 0x7f030121
			public const int TaskMonitorAssignmentDetails = 2130903329;
			
			// aapt resource value: 0x7f030122
			public const int TaskMonitorAssignmentDetails_RC = 2130903330;
			
			// aapt resource value: 0x7f030123
			public const int TaskMonitorDetail = 2130903331;
			
			// aapt resource value: 0x7f030124
			public const int TaskMonitoringRow = 2130903332;
			
			// aapt resource value: 0x7f030125
			public const int TaskMonitorReroute = 2130903333;
			
			// aapt resource value: 0x7f030126
			public const int TaskMonitorRow = 2130903334;
			
			// aapt resource value: 0x7f030127
			public const int TaskMonitorTaskHistory = 2130903335;
			
			// aapt resource value: 0x7f030128
			public const int TasksMonitoring = 2130903336;
			
			// aapt resource value: 0x7f030129
			public const int TermsAndCon = 2130903337;
			
			// aapt resource value: 0x7f03012a
			public const int TestMenu = 2130903338;
			
			// aapt resource value: 0x7f03012b
			public const int TimeDepositDetailsFragment = 2130903339;
			
			// aapt resource value: 0x7f03012c
			public const int TimeDepositProductDetailFragment = 2130903340;
			
			// aapt resource value: 0x7f03012d
			public const int TokenPin = 2130903341;
			
			// aapt resource value: 0x7f03012e
			public const int TokenPin2 = 2130903342;
			
			// aapt resource value: 0x7f03012f
			public const int TransactionHistoryFragment = 2130903343;
			
			// aapt resource value: 0x7f030130
			public const int TransactionHistoryStatement = 2130903344;
			
			// aapt resource value: 0x7f030131
			public const int TransferDetail = 2130903345;
			
			// aapt resource value: 0x7f030132
			public const int TransferService = 2130903346;
			
			// aapt resource value: 0x7f030133
			public const int up = 2130903347;
			
			// aapt resource value: 0x7f030134
			public const int UploadFileLimit = 2130903348;
			
			// aapt resource value: 0x7f030135
			public const int ViewUploadFile = 2130903349;
			
			// aapt resource value: 0x7f030136
			public const int ZAdvanceSettings = 2130903350;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			
			// aapt resource value: 0x7f0f0000
			public const int drawer_view = 2131689472;
			
			// aapt resource value: 0x7f0f0001
			public const int menu = 2131689473;
			
			// aapt resource value: 0x7f0f0002
			public const int sample_actions = 2131689474;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Raw {
			
			// aapt resource value: 0x7f060000
			public const int RawResourceId = 2131099648;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}

		
		public class String {
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
			
			// aapt resource value: 0x7f080115
			public const int BillPay_RB_Label_FullAmount = 2131230997;
			
			// aapt resource value: 0x7f080116
			public const int BillPay_RB_Label_PartialAmount = 2131230998;
			
			// aapt resource value: 0x7f080098
			public const int CorporateAccountSummary_Footer = 2131230872;
			
			// aapt resource value: 0x7f080097
			public const int CorporateAccountSummary_Header = 2131230871;
			
			// aapt resource value: 0x7f080072
			public const int ForgetPass_Btn_Cancel = 2131230834;
			
			// aapt resource value: 0x7f080073
			public const int ForgetPass_Btn_Confirm = 2131230835;
			
			// aapt resource value: 0x7f080074
			public const int ForgetPass_Btn_OK = 2131230836;
			
			// aapt resource value: 0x7f08006e
			public const int ForgetPass_Label_NewPass = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int ForgetPass_Label_ReEnterNewPass = 2131230831;
			
			// aapt resource value: 0x7f080071
			public const int ForgetPass_Label_RefNo = 2131230833;
			
			// aapt resource value: 0x7f080070
			public const int ForgetPass_Label_Status = 2131230832;
			
			// aapt resource value: 0x7f08006d
			public const int ForgetPass_Label_TokenPIN = 2131230829;
			
			// aapt resource value: 0x7f08006c
			public const int ForgetPass_Label_Username = 2131230828;
			
			// aapt resource value: 0x7f08003a
			public const int HostName = 2131230778;
			
			// aapt resource value: 0x7f080063
			public const int Indicative_lcy_Equivalent = 2131230819;
			
			// aapt resource value: 0x7f080062
			public const int Label_OneTimePassword = 2131230818;
			
			// aapt resource value: 0x7f080114
			public const int Label_PaymentAmount = 2131230996;
			
			// aapt resource value: 0x7f080085
			public const int Label_TermsAndConditions = 2131230853;
			
			// aapt resource value: 0x7f080076
			public const int LoginPass_Btn_Cancel = 2131230838;
			
			// aapt resource value: 0x7f080077
			public const int LoginPass_Btn_Login = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int LoginPass_Btn_Next = 2131230840;
			
			// aapt resource value: 0x7f08007a
			public const int LoginPass_Title_FirstTimeLogin = 2131230842;
			
			// aapt resource value: 0x7f080079
			public const int LoginPass_Title_Login = 2131230841;
			
			// aapt resource value: 0x7f080075
			public const int Login_Btn_Next = 2131230837;
			
			// aapt resource value: 0x7f08003c
			public const int Password = 2131230780;
			
			// aapt resource value: 0x7f080087
			public const int TermsAndCon_Btn_Cancel = 2131230855;
			
			// aapt resource value: 0x7f080086
			public const int TermsAndCon_Btn_Confirm = 2131230854;
			
			// aapt resource value: 0x7f080088
			public const int TermsAndCon_CB_AcceptTC = 2131230856;
			
			// aapt resource value: 0x7f08008b
			public const int TokenPin_Btn_Cancel = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public const int TokenPin_Btn_Login = 2131230860;
			
			// aapt resource value: 0x7f08008d
			public const int TokenPin_Btn_Next = 2131230861;
			
			// aapt resource value: 0x7f08003b
			public const int UserName = 2131230779;
			
			// aapt resource value: 0x7f080011
			public const int abc_action_bar_home_description = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int abc_action_bar_home_description_format = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int abc_action_bar_home_subtitle_description_format = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int abc_action_bar_up_description = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int abc_action_menu_overflow_description = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int abc_action_mode_done = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int abc_activity_chooser_view_see_all = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int abc_activitychooserview_choose_application = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int abc_capital_off = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int abc_capital_on = 2131230746;
			
			// aapt resource value: 0x7f080026
			public const int abc_font_family_body_1_material = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int abc_font_family_body_2_material = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int abc_font_family_button_material = 2131230760;
			
			// aapt resource value: 0x7f080029
			public const int abc_font_family_caption_material = 2131230761;
			
			// aapt resource value: 0x7f08002a
			public const int abc_font_family_display_1_material = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int abc_font_family_display_2_material = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int abc_font_family_display_3_material = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int abc_font_family_display_4_material = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int abc_font_family_headline_material = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int abc_font_family_menu_material = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int abc_font_family_subhead_material = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int abc_font_family_title_material = 2131230769;
			
			// aapt resource value: 0x7f08001b
			public const int abc_search_hint = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int abc_searchview_description_clear = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int abc_searchview_description_query = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int abc_searchview_description_search = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int abc_searchview_description_submit = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int abc_searchview_description_voice = 2131230752;
			
			// aapt resource value: 0x7f080021
			public const int abc_shareactionprovider_share_with = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int abc_shareactionprovider_share_with_application = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int abc_toolbar_collapse_description = 2131230755;
			
			// aapt resource value: 0x7f0800aa
			public const int acc_balance = 2131230890;
			
			// aapt resource value: 0x7f08009d
			public const int account_balance = 2131230877;
			
			// aapt resource value: 0x7f08009b
			public const int account_number = 2131230875;
			
			// aapt resource value: 0x7f08008e
			public const int account_summary = 2131230862;
			
			// aapt resource value: 0x7f080095
			public const int account_type = 2131230869;
			
			// aapt resource value: 0x7f0800b9
			public const int account_type_description = 2131230905;
			
			// aapt resource value: 0x7f080100
			public const int acknowledgement = 2131230976;
			
			// aapt resource value: 0x7f0800ab
			public const int additional_statement_request = 2131230891;
			
			// aapt resource value: 0x7f0800cd
			public const int advance_payment = 2131230925;
			
			// aapt resource value: 0x7f0800f5
			public const int amount = 2131230965;
			
			// aapt resource value: 0x7f08009f
			public const int amount_in_hold = 2131230879;
			
			// aapt resource value: 0x7f08003f
			public const int app_name = 2131230783;
			
			// aapt resource value: 0x7f080032
			public const int appbar_scrolling_view_behavior = 2131230770;
			
			// aapt resource value: 0x7f08009e
			public const int available_balance = 2131230878;
			
			// aapt resource value: 0x7f080112
			public const int bill_payment_step1_footer = 2131230994;
			
			// aapt resource value: 0x7f080111
			public const int bill_payment_step1_header = 2131230993;
			
			// aapt resource value: 0x7f080118
			public const int bill_payment_step2_footer = 2131231000;
			
			// aapt resource value: 0x7f080117
			public const int bill_payment_step2_header = 2131230999;
			
			// aapt resource value: 0x7f08011a
			public const int bill_payment_step3_footer = 2131231002;
			
			// aapt resource value: 0x7f080119
			public const int bill_payment_step3_header = 2131231001;
			
			// aapt resource value: 0x7f080033
			public const int bottom_sheet_behavior = 2131230771;
			
			// aapt resource value: 0x7f08009a
			public const int branch = 2131230874;
			
			// aapt resource value: 0x7f080136
			public const int branch_name = 2131231030;
			
			// aapt resource value: 0x7f080067
			public const int branchatm = 2131230823;
			
			// aapt resource value: 0x7f0800b3
			public const int by_account_branch = 2131230899;
			
			// aapt resource value: 0x7f0800b2
			public const int by_mail = 2131230898;
			
			// aapt resource value: 0x7f0800d6
			public const int card_holders_name = 2131230934;
			
			// aapt resource value: 0x7f080052
			public const int card_no = 2131230802;
			
			// aapt resource value: 0x7f0800d5
			public const int card_number = 2131230933;
			
			// aapt resource value: 0x7f0800eb
			public const int card_type = 2131230955;
			
			// aapt resource value: 0x7f080034
			public const int character_counter_pattern = 2131230772;
			
			// aapt resource value: 0x7f080127
			public const int check_lost = 2131231015;
			
			// aapt resource value: 0x7f080125
			public const int check_your_cheque_status_now = 2131231013;
			
			// aapt resource value: 0x7f080139
			public const int cheque_book_charges = 2131231033;
			
			// aapt resource value: 0x7f080142
			public const int cheque_book_number = 2131231042;
			
			// aapt resource value: 0x7f080129
			public const int cheque_book_request_step1_footer = 2131231017;
			
			// aapt resource value: 0x7f080128
			public const int cheque_book_request_step1_header = 2131231016;
			
			// aapt resource value: 0x7f08012b
			public const int cheque_book_request_step2_footer = 2131231019;
			
			// aapt resource value: 0x7f08012a
			public const int cheque_book_request_step2_header = 2131231018;
			
			// aapt resource value: 0x7f080138
			public const int cheque_book_request_step3_footer = 2131231032;
			
			// aapt resource value: 0x7f080137
			public const int cheque_book_request_step3_header = 2131231031;
			
			// aapt resource value: 0x7f08013b
			public const int cheque_book_request_step4_footer = 2131231035;
			
			// aapt resource value: 0x7f08013a
			public const int cheque_book_request_step4_header = 2131231034;
			
			// aapt resource value: 0x7f08012c
			public const int cheque_book_type = 2131231020;
			
			// aapt resource value: 0x7f08013f
			public const int cheque_number = 2131231039;
			
			// aapt resource value: 0x7f080091
			public const int cheque_services = 2131230865;
			
			// aapt resource value: 0x7f080122
			public const int cheque_services_header = 2131231010;
			
			// aapt resource value: 0x7f08013c
			public const int cheque_status_enquiry_header = 2131231036;
			
			// aapt resource value: 0x7f080124
			public const int cheque_status_inquiry = 2131231012;
			
			// aapt resource value: 0x7f0800a8
			public const int chqno = 2131230888;
			
			// aapt resource value: 0x7f080133
			public const int collection_branch = 2131231027;
			
			// aapt resource value: 0x7f0800b1
			public const int collection_mode_for_the_statement = 2131230897;
			
			// aapt resource value: 0x7f080001
			public const int common_google_play_services_enable_button = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int common_google_play_services_enable_text = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int common_google_play_services_enable_title = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int common_google_play_services_install_button = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int common_google_play_services_install_text = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int common_google_play_services_install_title = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int common_google_play_services_notification_ticker = 2131230727;
			
			// aapt resource value: 0x7f080000
			public const int common_google_play_services_unknown_issue = 2131230720;
			
			// aapt resource value: 0x7f080008
			public const int common_google_play_services_unsupported_text = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int common_google_play_services_update_button = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int common_google_play_services_update_text = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int common_google_play_services_update_title = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int common_google_play_services_updating_text = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int common_google_play_services_wear_update_text = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int common_open_on_phone = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int common_signin_button_text = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int common_signin_button_text_long = 2131230736;
			
			// aapt resource value: 0x7f0800fd
			public const int confirm = 2131230973;
			
			// aapt resource value: 0x7f0800fc
			public const int confirmation = 2131230972;
			
			// aapt resource value: 0x7f080068
			public const int corporate_id = 2131230824;
			
			// aapt resource value: 0x7f0800ea
			public const int credit_card = 2131230954;
			
			// aapt resource value: 0x7f0800d4
			public const int credit_card_account_header = 2131230932;
			
			// aapt resource value: 0x7f0800df
			public const int credit_card_transaction_history_footer = 2131230943;
			
			// aapt resource value: 0x7f0800de
			public const int credit_card_transaction_history_header = 2131230942;
			
			// aapt resource value: 0x7f0800d8
			public const int credit_limit = 2131230936;
			
			// aapt resource value: 0x7f0800bb
			public const int currency = 2131230907;
			
			// aapt resource value: 0x7f0800e7
			public const int current_account = 2131230951;
			
			// aapt resource value: 0x7f0800b5
			public const int current_account_details_header = 2131230901;
			
			// aapt resource value: 0x7f0800b7
			public const int current_account_mini_statement_footer = 2131230903;
			
			// aapt resource value: 0x7f0800b6
			public const int current_account_mini_statement_header = 2131230902;
			
			// aapt resource value: 0x7f0800d7
			public const int current_balance = 2131230935;
			
			// aapt resource value: 0x7f0800a6
			public const int date = 2131230886;
			
			// aapt resource value: 0x7f0800af
			public const int date_format = 2131230895;
			
			// aapt resource value: 0x7f0800a7
			public const int desc = 2131230887;
			
			// aapt resource value: 0x7f080041
			public const int dialog_account_balance = 2131230785;
			
			// aapt resource value: 0x7f0800bd
			public const int effective_date = 2131230909;
			
			// aapt resource value: 0x7f0800f8
			public const int email = 2131230968;
			
			// aapt resource value: 0x7f080141
			public const int end = 2131231041;
			
			// aapt resource value: 0x7f080043
			public const int error_invalid_response = 2131230787;
			
			// aapt resource value: 0x7f080044
			public const int error_no_data_return = 2131230788;
			
			// aapt resource value: 0x7f080045
			public const int error_request_timeout = 2131230789;
			
			// aapt resource value: 0x7f080042
			public const int error_session_expired = 2131230786;
			
			// aapt resource value: 0x7f080046
			public const int error_unhandle_exception = 2131230790;
			
			// aapt resource value: 0x7f0800e2
			public const int estisalat = 2131230946;
			
			// aapt resource value: 0x7f0800ef
			public const int favourite_account_transfer = 2131230959;
			
			// aapt resource value: 0x7f080106
			public const int favourite_account_transfer_step1_footer = 2131230982;
			
			// aapt resource value: 0x7f080105
			public const int favourite_account_transfer_step1_header = 2131230981;
			
			// aapt resource value: 0x7f080108
			public const int favourite_account_transfer_step2_footer = 2131230984;
			
			// aapt resource value: 0x7f080107
			public const int favourite_account_transfer_step2_header = 2131230983;
			
			// aapt resource value: 0x7f08010b
			public const int favourite_account_transfer_step3_footer = 2131230987;
			
			// aapt resource value: 0x7f08010a
			public const int favourite_account_transfer_step3_header = 2131230986;
			
			// aapt resource value: 0x7f08010e
			public const int favourite_bill_payment = 2131230990;
			
			// aapt resource value: 0x7f0800b8
			public const int fd_group_number = 2131230904;
			
			// aapt resource value: 0x7f0800bc
			public const int fd_renewal_count = 2131230908;
			
			// aapt resource value: 0x7f080109
			public const int fees_and_charges = 2131230985;
			
			// aapt resource value: 0x7f080144
			public const int field_digits = 2131231044;
			
			// aapt resource value: 0x7f080145
			public const int field_digits_login = 2131231045;
			
			// aapt resource value: 0x7f080146
			public const int field_number = 2131231046;
			
			// aapt resource value: 0x7f0800e8
			public const int fixed_deposit_group = 2131230952;
			
			// aapt resource value: 0x7f0800c1
			public const int fixed_deposit_group_details_footer = 2131230913;
			
			// aapt resource value: 0x7f0800c0
			public const int fixed_deposit_group_details_header = 2131230912;
			
			// aapt resource value: 0x7f08004b
			public const int footer_copyright = 2131230795;
			
			// aapt resource value: 0x7f08006b
			public const int forget_password = 2131230827;
			
			// aapt resource value: 0x7f0800f3
			public const int from_account = 2131230963;
			
			// aapt resource value: 0x7f0800ad
			public const int from_date = 2131230893;
			
			// aapt resource value: 0x7f0800ae
			public const int from_date2 = 2131230894;
			
			// aapt resource value: 0x7f0800b4
			public const int get_statement = 2131230900;
			
			// aapt resource value: 0x7f0800ba
			public const int group_balance = 2131230906;
			
			// aapt resource value: 0x7f08003e
			public const int hello = 2131230782;
			
			// aapt resource value: 0x7f08009c
			public const int iban = 2131230876;
			
			// aapt resource value: 0x7f080040
			public const int icon_info_circle = 2131230784;
			
			// aapt resource value: 0x7f080092
			public const int inquiry_services = 2131230866;
			
			// aapt resource value: 0x7f0800bf
			public const int interest_rate = 2131230911;
			
			// aapt resource value: 0x7f08005c
			public const int label_as_fd_group_balance = 2131230812;
			
			// aapt resource value: 0x7f08005b
			public const int label_as_fd_group_number = 2131230811;
			
			// aapt resource value: 0x7f08005d
			public const int label_as_fd_group_title1 = 2131230813;
			
			// aapt resource value: 0x7f08005e
			public const int label_as_fd_group_title2 = 2131230814;
			
			// aapt resource value: 0x7f08005f
			public const int label_as_fd_group_title3 = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int label_as_fd_group_title4 = 2131230816;
			
			// aapt resource value: 0x7f080061
			public const int label_as_fd_group_title5 = 2131230817;
			
			// aapt resource value: 0x7f080058
			public const int label_as_table_casa_btn1 = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int label_as_table_casa_btn2 = 2131230809;
			
			// aapt resource value: 0x7f080051
			public const int label_as_table_subtitle1 = 2131230801;
			
			// aapt resource value: 0x7f080055
			public const int label_as_table_subtitle2 = 2131230805;
			
			// aapt resource value: 0x7f080056
			public const int label_as_table_subtitle3 = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int label_as_table_subtitle4 = 2131230807;
			
			// aapt resource value: 0x7f080050
			public const int label_as_tableheader_credit_card = 2131230800;
			
			// aapt resource value: 0x7f08004d
			public const int label_as_tableheader_current_account = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int label_as_tableheader_fixed_deposit = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public const int label_as_tableheader_loan_account = 2131230799;
			
			// aapt resource value: 0x7f08004c
			public const int label_as_tableheader_savings_account = 2131230796;
			
			// aapt resource value: 0x7f0800a1
			public const int last_deposit_date = 2131230881;
			
			// aapt resource value: 0x7f0800da
			public const int last_payment_amount = 2131230938;
			
			// aapt resource value: 0x7f0800dd
			public const int last_payment_date = 2131230941;
			
			// aapt resource value: 0x7f0800db
			public const int last_statement_balance = 2131230939;
			
			// aapt resource value: 0x7f0800a2
			public const int last_transaction_date = 2131230882;
			
			// aapt resource value: 0x7f0800c7
			public const int loan_accounts_header = 2131230919;
			
			// aapt resource value: 0x7f0800d3
			public const int loan_payment = 2131230931;
			
			// aapt resource value: 0x7f080110
			public const int loan_repayment = 2131230992;
			
			// aapt resource value: 0x7f0800ce
			public const int loan_repayment_history = 2131230926;
			
			// aapt resource value: 0x7f0800d0
			public const int loan_repayment_history_footer = 2131230928;
			
			// aapt resource value: 0x7f0800cf
			public const int loan_repayment_history_header = 2131230927;
			
			// aapt resource value: 0x7f08011c
			public const int loan_repayment_step1_footer = 2131231004;
			
			// aapt resource value: 0x7f08011b
			public const int loan_repayment_step1_header = 2131231003;
			
			// aapt resource value: 0x7f08011f
			public const int loan_repayment_step2_footer = 2131231007;
			
			// aapt resource value: 0x7f08011e
			public const int loan_repayment_step2_header = 2131231006;
			
			// aapt resource value: 0x7f080121
			public const int loan_repayment_step3_footer = 2131231009;
			
			// aapt resource value: 0x7f080120
			public const int loan_repayment_step3_header = 2131231008;
			
			// aapt resource value: 0x7f0800e9
			public const int loans = 2131230953;
			
			// aapt resource value: 0x7f08003d
			public const int local_currency = 2131230781;
			
			// aapt resource value: 0x7f080066
			public const int login = 2131230822;
			
			// aapt resource value: 0x7f080104
			public const int make_another_payment = 2131230980;
			
			// aapt resource value: 0x7f0800be
			public const int maturity_date = 2131230910;
			
			// aapt resource value: 0x7f0800d9
			public const int minimum_amount_due = 2131230937;
			
			// aapt resource value: 0x7f080096
			public const int next = 2131230870;
			
			// aapt resource value: 0x7f0800c9
			public const int next_payment_due_date = 2131230921;
			
			// aapt resource value: 0x7f080131
			public const int no = 2131231025;
			
			// aapt resource value: 0x7f08012e
			public const int number_of_cheque_book_leaves = 2131231022;
			
			// aapt resource value: 0x7f08012d
			public const int number_of_cheque_books = 2131231021;
			
			// aapt resource value: 0x7f0800c4
			public const int original_balance = 2131230916;
			
			// aapt resource value: 0x7f0800cc
			public const int original_loan_amount = 2131230924;
			
			// aapt resource value: 0x7f0800c8
			public const int original_loan_date = 2131230920;
			
			// aapt resource value: 0x7f0800d2
			public const int os_Balance = 2131230930;
			
			// aapt resource value: 0x7f080135
			public const int other_branch = 2131231029;
			
			// aapt resource value: 0x7f0800cb
			public const int other_charges = 2131230923;
			
			// aapt resource value: 0x7f080053
			public const int out_bal = 2131230803;
			
			// aapt resource value: 0x7f0800ca
			public const int out_standing_balance = 2131230922;
			
			// aapt resource value: 0x7f0800a0
			public const int outward_cheque_pending_clearance = 2131230880;
			
			// aapt resource value: 0x7f0800ed
			public const int own_account_transfer = 2131230957;
			
			// aapt resource value: 0x7f0800f2
			public const int own_account_transfer_step1_footer = 2131230962;
			
			// aapt resource value: 0x7f0800f1
			public const int own_account_transfer_step1_header = 2131230961;
			
			// aapt resource value: 0x7f0800fb
			public const int own_account_transfer_step2_footer = 2131230971;
			
			// aapt resource value: 0x7f0800fa
			public const int own_account_transfer_step2_header = 2131230970;
			
			// aapt resource value: 0x7f0800ff
			public const int own_account_transfer_step3_footer = 2131230975;
			
			// aapt resource value: 0x7f0800fe
			public const int own_account_transfer_step3_header = 2131230974;
			
			// aapt resource value: 0x7f080134
			public const int own_branch = 2131231028;
			
			// aapt resource value: 0x7f080143
			public const int paid_stopped_date = 2131231043;
			
			// aapt resource value: 0x7f08006a
			public const int password = 2131230826;
			
			// aapt resource value: 0x7f080035
			public const int password_toggle_content_description = 2131230773;
			
			// aapt resource value: 0x7f080036
			public const int path_password_eye = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int path_password_eye_mask_strike_through = 2131230775;
			
			// aapt resource value: 0x7f080038
			public const int path_password_eye_mask_visible = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int path_password_strike_through = 2131230777;
			
			// aapt resource value: 0x7f080054
			public const int pay_due_date = 2131230804;
			
			// aapt resource value: 0x7f08010f
			public const int pay_your_bill_immediately = 2131230991;
			
			// aapt resource value: 0x7f0800d1
			public const int payment_date = 2131230929;
			
			// aapt resource value: 0x7f0800dc
			public const int payment_due_date = 2131230940;
			
			// aapt resource value: 0x7f080090
			public const int payment_services = 2131230864;
			
			// aapt resource value: 0x7f08010d
			public const int payment_services_header = 2131230989;
			
			// aapt resource value: 0x7f0800e0
			public const int posting_date = 2131230944;
			
			// aapt resource value: 0x7f080132
			public const int print_name = 2131231026;
			
			// aapt resource value: 0x7f08012f
			public const int print_name_on_cheque_book = 2131231023;
			
			// aapt resource value: 0x7f0800c2
			public const int product_type = 2131230914;
			
			// aapt resource value: 0x7f08013e
			public const int range_of_cheque = 2131231038;
			
			// aapt resource value: 0x7f080103
			public const int reference_number = 2131230979;
			
			// aapt resource value: 0x7f080123
			public const int request_a_cheque_book_now = 2131231011;
			
			// aapt resource value: 0x7f0800e3
			public const int request_statement = 2131230947;
			
			// aapt resource value: 0x7f0800e6
			public const int saving_account = 2131230950;
			
			// aapt resource value: 0x7f0800ac
			public const int savings_account_additional_statement_header = 2131230892;
			
			// aapt resource value: 0x7f080099
			public const int savings_account_details_Header = 2131230873;
			
			// aapt resource value: 0x7f0800a5
			public const int savings_account_mini_statement_footer = 2131230885;
			
			// aapt resource value: 0x7f0800a4
			public const int savings_account_mini_statement_header = 2131230884;
			
			// aapt resource value: 0x7f080024
			public const int search_menu_title = 2131230756;
			
			// aapt resource value: 0x7f080083
			public const int security_token_pin = 2131230851;
			
			// aapt resource value: 0x7f0800c3
			public const int sequence_number = 2131230915;
			
			// aapt resource value: 0x7f080094
			public const int settings = 2131230868;
			
			// aapt resource value: 0x7f08004a
			public const int sidemenu_header_time = 2131230794;
			
			// aapt resource value: 0x7f08013d
			public const int single_cheque = 2131231037;
			
			// aapt resource value: 0x7f0800f7
			public const int sms_number = 2131230967;
			
			// aapt resource value: 0x7f080140
			public const int start = 2131231040;
			
			// aapt resource value: 0x7f080101
			public const int status = 2131230977;
			
			// aapt resource value: 0x7f080025
			public const int status_bar_notification_info_overflow = 2131230757;
			
			// aapt resource value: 0x7f080126
			public const int stop_cheque_payment = 2131231014;
			
			// aapt resource value: 0x7f08008a
			public const int submit = 2131230858;
			
			// aapt resource value: 0x7f08005a
			public const int subsidiary = 2131230810;
			
			// aapt resource value: 0x7f0800e4
			public const int subsidiary_account_header = 2131230948;
			
			// aapt resource value: 0x7f0800e5
			public const int subsidiary_cif = 2131230949;
			
			// aapt resource value: 0x7f080084
			public const int tac_pin = 2131230852;
			
			// aapt resource value: 0x7f080093
			public const int tasks_list = 2131230867;
			
			// aapt resource value: 0x7f08007b
			public const int tc1 = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int tc2 = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int tc3 = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int tc4 = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public const int tc5 = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int tc6 = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int tc7 = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int tc8 = 2131230850;
			
			// aapt resource value: 0x7f0800c6
			public const int this_term_deposit = 2131230918;
			
			// aapt resource value: 0x7f080064
			public const int title1 = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int title2 = 2131230821;
			
			// aapt resource value: 0x7f080049
			public const int title_exit_app = 2131230793;
			
			// aapt resource value: 0x7f0800f4
			public const int to_account = 2131230964;
			
			// aapt resource value: 0x7f0800b0
			public const int to_date = 2131230896;
			
			// aapt resource value: 0x7f08010c
			public const int to_favourite = 2131230988;
			
			// aapt resource value: 0x7f080113
			public const int to_favourite_payee = 2131230995;
			
			// aapt resource value: 0x7f08011d
			public const int to_loan_account = 2131231005;
			
			// aapt resource value: 0x7f080089
			public const int token_pin = 2131230857;
			
			// aapt resource value: 0x7f0800e1
			public const int transaction_date = 2131230945;
			
			// aapt resource value: 0x7f080102
			public const int transaction_date_and_time = 2131230978;
			
			// aapt resource value: 0x7f0800a3
			public const int transaction_history = 2131230883;
			
			// aapt resource value: 0x7f0800f9
			public const int transfer_description = 2131230969;
			
			// aapt resource value: 0x7f0800ee
			public const int transfer_funds_to_your_own_account_now = 2131230958;
			
			// aapt resource value: 0x7f0800f6
			public const int transfer_on = 2131230966;
			
			// aapt resource value: 0x7f08008f
			public const int transfer_services = 2131230863;
			
			// aapt resource value: 0x7f0800ec
			public const int transfer_services_header = 2131230956;
			
			// aapt resource value: 0x7f0800f0
			public const int transfer_to_a_favourite_merchant = 2131230960;
			
			// aapt resource value: 0x7f080069
			public const int user_name = 2131230825;
			
			// aapt resource value: 0x7f080048
			public const int view_label_nav_header_last_login = 2131230792;
			
			// aapt resource value: 0x7f080047
			public const int view_label_nav_header_welcome = 2131230791;
			
			// aapt resource value: 0x7f0800a9
			public const int withdrawal = 2131230889;
			
			// aapt resource value: 0x7f0800c5
			public const int withdrawal_interest = 2131230917;
			
			// aapt resource value: 0x7f080130
			public const int yes = 2131231024;
		}

		
		public partial class Styleable {
			
			private Styleable() {
			}
		}
}
}
#pragma warning restore 1591
