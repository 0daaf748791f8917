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
	}
}
#pragma warning restore 1591
