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

		
		public partial class String {
			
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

		
		// HELPER_NUMBER 3: added members (0x7fTT1600 + n)
		public partial class Animation {
			// aapt resource value: 0x7f041600
			public const int fade_in = 2130974208;
			// aapt resource value: 0x7f041601
			public const int fade_out = 2130974209;
		}
		public partial class Drawable {
			// aapt resource value: 0x7f021600
			public const int acc_chevron_down = 2130843136;
			// aapt resource value: 0x7f021601
			public const int acc_chevron_up = 2130843137;
			// aapt resource value: 0x7f021602
			public const int back = 2130843138;
			// aapt resource value: 0x7f021603
			public const int down_arrow_transparent = 2130843139;
			// aapt resource value: 0x7f021604
			public const int ic_home = 2130843140;
			// aapt resource value: 0x7f021605
			public const int ic_menu_back_h = 2130843141;
			// aapt resource value: 0x7f021606
			public const int up_arrow_transparent = 2130843142;
		}
		public partial class Id {
			// aapt resource value: 0x7f0b1600
			public const int AMOUNT = 2131432960;
			// aapt resource value: 0x7f0b1601
			public const int Available_Balance_Value = 2131432961;
			// aapt resource value: 0x7f0b1602
			public const int BILLING_NO = 2131432962;
			// aapt resource value: 0x7f0b1603
			public const int BodyCriteria = 2131432963;
			// aapt resource value: 0x7f0b1604
			public const int CMBbank = 2131432964;
			// aapt resource value: 0x7f0b1605
			public const int CardExpiry_Value = 2131432965;
			// aapt resource value: 0x7f0b1606
			public const int CardName = 2131432966;
			// aapt resource value: 0x7f0b1607
			public const int CardNumber = 2131432967;
			// aapt resource value: 0x7f0b1608
			public const int CardOutstandingBalance_Value = 2131432968;
			// aapt resource value: 0x7f0b1609
			public const int ChargesListView = 2131432969;
			// aapt resource value: 0x7f0b160a
			public const int Current_Balance_Value = 2131432970;
			// aapt resource value: 0x7f0b160b
			public const int EXTRA_CHARGE = 2131432971;
			// aapt resource value: 0x7f0b160c
			public const int IBGbank = 2131432972;
			// aapt resource value: 0x7f0b160d
			public const int ItemTitle = 2131432973;
			// aapt resource value: 0x7f0b160e
			public const int ItemTitle2 = 2131432974;
			// aapt resource value: 0x7f0b160f
			public const int LayoutInformation = 2131432975;
			// aapt resource value: 0x7f0b1610
			public const int ListData = 2131432976;
			// aapt resource value: 0x7f0b1611
			public const int MenuCrossContainer = 2131432977;
			// aapt resource value: 0x7f0b1612
			public const int PAY_DATE = 2131432978;
			// aapt resource value: 0x7f0b1613
			public const int STATUS = 2131432979;
			// aapt resource value: 0x7f0b1614
			public const int TVlbCountLabel = 2131432980;
			// aapt resource value: 0x7f0b1615
			public const int TVlbValueLbel = 2131432981;
			// aapt resource value: 0x7f0b1616
			public const int accToPayment = 2131432982;
			// aapt resource value: 0x7f0b1617
			public const int account_from = 2131432983;
			// aapt resource value: 0x7f0b1618
			public const int account_from_bank = 2131432984;
			// aapt resource value: 0x7f0b1619
			public const int account_to = 2131432985;
			// aapt resource value: 0x7f0b161a
			public const int amountcurrency = 2131432986;
			// aapt resource value: 0x7f0b161b
			public const int auto_bill_payment_history_list = 2131432987;
			// aapt resource value: 0x7f0b161c
			public const int autobill_payment_item_acc_bal = 2131432988;
			// aapt resource value: 0x7f0b161d
			public const int autobill_payment_item_acc_name = 2131432989;
			// aapt resource value: 0x7f0b161e
			public const int autobill_payment_item_acc_no = 2131432990;
			// aapt resource value: 0x7f0b161f
			public const int autobill_payment_item_comments = 2131432991;
			// aapt resource value: 0x7f0b1620
			public const int autobill_payment_item_dape_type = 2131432992;
			// aapt resource value: 0x7f0b1621
			public const int autobill_payment_item_merchant_name = 2131432993;
			// aapt resource value: 0x7f0b1622
			public const int autobill_payment_item_stop_dt = 2131432994;
			// aapt resource value: 0x7f0b1623
			public const int autobill_payment_item_upd_date = 2131432995;
			// aapt resource value: 0x7f0b1624
			public const int autobillpayment_tip = 2131432996;
			// aapt resource value: 0x7f0b1625
			public const int autobillpayment_title_label = 2131432997;
			// aapt resource value: 0x7f0b1626
			public const int backButton = 2131432998;
			// aapt resource value: 0x7f0b1627
			public const int bankToPayment = 2131432999;
			// aapt resource value: 0x7f0b1628
			public const int bank_frameLayout1 = 2131433000;
			// aapt resource value: 0x7f0b1629
			public const int base_linear_view = 2131433001;
			// aapt resource value: 0x7f0b162a
			public const int baseasll = 2131433002;
			// aapt resource value: 0x7f0b162b
			public const int bene_inf_amount = 2131433003;
			// aapt resource value: 0x7f0b162c
			public const int bene_inf_currency = 2131433004;
			// aapt resource value: 0x7f0b162d
			public const int bene_inf_purpose = 2131433005;
			// aapt resource value: 0x7f0b162e
			public const int bene_inf_remarks = 2131433006;
			// aapt resource value: 0x7f0b162f
			public const int benebank_inf_name = 2131433007;
			// aapt resource value: 0x7f0b1630
			public const int benebank_inf_swiftbic = 2131433008;
			// aapt resource value: 0x7f0b1631
			public const int billTypeSpinner = 2131433009;
			// aapt resource value: 0x7f0b1632
			public const int btnDetail = 2131433010;
			// aapt resource value: 0x7f0b1633
			public const int btnHistory = 2131433011;
			// aapt resource value: 0x7f0b1634
			public const int btnImage = 2131433012;
			// aapt resource value: 0x7f0b1635
			public const int btn_DateOfExpiry = 2131433013;
			// aapt resource value: 0x7f0b1636
			public const int btn_NextExecution = 2131433014;
			// aapt resource value: 0x7f0b1637
			public const int btn_remove = 2131433015;
			// aapt resource value: 0x7f0b1638
			public const int btn_search = 2131433016;
			// aapt resource value: 0x7f0b1639
			public const int btn_start_trans = 2131433017;
			// aapt resource value: 0x7f0b163a
			public const int buttonBack = 2131433018;
			// aapt resource value: 0x7f0b163b
			public const int buttonDetail = 2131433019;
			// aapt resource value: 0x7f0b163c
			public const int buttonHistory = 2131433020;
			// aapt resource value: 0x7f0b163d
			public const int buttonLayoutAccountDeposit = 2131433021;
			// aapt resource value: 0x7f0b163e
			public const int buttonLayoutAccountDetail = 2131433022;
			// aapt resource value: 0x7f0b163f
			public const int buttonLayoutAccountHistory = 2131433023;
			// aapt resource value: 0x7f0b1640
			public const int cardBank1 = 2131433024;
			// aapt resource value: 0x7f0b1641
			public const int chargesLayout = 2131433025;
			// aapt resource value: 0x7f0b1642
			public const int chargesList = 2131433026;
			// aapt resource value: 0x7f0b1643
			public const int chequeCardView = 2131433027;
			// aapt resource value: 0x7f0b1644
			public const int childSectionText = 2131433028;
			// aapt resource value: 0x7f0b1645
			public const int contentHolder = 2131433029;
			// aapt resource value: 0x7f0b1646
			public const int corporateInfo = 2131433030;
			// aapt resource value: 0x7f0b1647
			public const int criteriaTab = 2131433031;
			// aapt resource value: 0x7f0b1648
			public const int cycleTime = 2131433032;
			// aapt resource value: 0x7f0b1649
			public const int cycle_type = 2131433033;
			// aapt resource value: 0x7f0b164a
			public const int dateLayout = 2131433034;
			// aapt resource value: 0x7f0b164b
			public const int dateofExpiry_field = 2131433035;
			// aapt resource value: 0x7f0b164c
			public const int debitTextView = 2131433036;
			// aapt resource value: 0x7f0b164d
			public const int def = 2131433037;
			// aapt resource value: 0x7f0b164e
			public const int def1 = 2131433038;
			// aapt resource value: 0x7f0b164f
			public const int defd = 2131433039;
			// aapt resource value: 0x7f0b1650
			public const int edt_Amount = 2131433040;
			// aapt resource value: 0x7f0b1651
			public const int filterImage = 2131433041;
			// aapt resource value: 0x7f0b1652
			public const int footerLayout = 2131433042;
			// aapt resource value: 0x7f0b1653
			public const int frequency_type = 2131433043;
			// aapt resource value: 0x7f0b1654
			public const int frequency_type_field = 2131433044;
			// aapt resource value: 0x7f0b1655
			public const int fromDate_label = 2131433045;
			// aapt resource value: 0x7f0b1656
			public const int fromSpinner = 2131433046;
			// aapt resource value: 0x7f0b1657
			public const int fromSubsidiarySpinner = 2131433047;
			// aapt resource value: 0x7f0b1658
			public const int futureListView = 2131433048;
			// aapt resource value: 0x7f0b1659
			public const int headerLbl = 2131433049;
			// aapt resource value: 0x7f0b165a
			public const int header_page_navigation_text = 2131433050;
			// aapt resource value: 0x7f0b165b
			public const int history_field = 2131433051;
			// aapt resource value: 0x7f0b165c
			public const int infoText = 2131433052;
			// aapt resource value: 0x7f0b165d
			public const int info_message = 2131433053;
			// aapt resource value: 0x7f0b165e
			public const int instruction_text = 2131433054;
			// aapt resource value: 0x7f0b165f
			public const int ivArrow = 2131433055;
			// aapt resource value: 0x7f0b1660
			public const int ivIcon = 2131433056;
			// aapt resource value: 0x7f0b1661
			public const int lastLoginTimeInfo = 2131433057;
			// aapt resource value: 0x7f0b1662
			public const int lblAmount = 2131433058;
			// aapt resource value: 0x7f0b1663
			public const int lblCugType = 2131433059;
			// aapt resource value: 0x7f0b1664
			public const int lblName = 2131433060;
			// aapt resource value: 0x7f0b1665
			public const int linear_scroller = 2131433061;
			// aapt resource value: 0x7f0b1666
			public const int listCheque = 2131433062;
			// aapt resource value: 0x7f0b1667
			public const int llist = 2131433063;
			// aapt resource value: 0x7f0b1668
			public const int loaderIndicatorView1 = 2131433064;
			// aapt resource value: 0x7f0b1669
			public const int mainContent = 2131433065;
			// aapt resource value: 0x7f0b166a
			public const int navHeaderContainer = 2131433066;
			// aapt resource value: 0x7f0b166b
			public const int nav_account = 2131433067;
			// aapt resource value: 0x7f0b166c
			public const int nav_account_overview = 2131433068;
			// aapt resource value: 0x7f0b166d
			public const int nav_accttransfer = 2131433069;
			// aapt resource value: 0x7f0b166e
			public const int nav_auto_top_up_payment = 2131433070;
			// aapt resource value: 0x7f0b166f
			public const int nav_ccm = 2131433071;
			// aapt resource value: 0x7f0b1670
			public const int nav_chq_mgmt = 2131433072;
			// aapt resource value: 0x7f0b1671
			public const int nav_obautobill = 2131433073;
			// aapt resource value: 0x7f0b1672
			public const int nav_payandtransfer = 2131433074;
			// aapt resource value: 0x7f0b1673
			public const int nav_payment = 2131433075;
			// aapt resource value: 0x7f0b1674
			public const int nav_report = 2131433076;
			// aapt resource value: 0x7f0b1675
			public const int nav_setup = 2131433077;
			// aapt resource value: 0x7f0b1676
			public const int nav_sms_log = 2131433078;
			// aapt resource value: 0x7f0b1677
			public const int nav_tasks = 2131433079;
			// aapt resource value: 0x7f0b1678
			public const int nav_transaction_inquiries = 2131433080;
			// aapt resource value: 0x7f0b1679
			public const int nav_user_management = 2131433081;
			// aapt resource value: 0x7f0b167a
			public const int nav_view_download = 2131433082;
			// aapt resource value: 0x7f0b167b
			public const int occurence_field = 2131433083;
			// aapt resource value: 0x7f0b167c
			public const int occurences = 2131433084;
			// aapt resource value: 0x7f0b167d
			public const int occurences_btn = 2131433085;
			// aapt resource value: 0x7f0b167e
			public const int otherchargesblock = 2131433086;
			// aapt resource value: 0x7f0b167f
			public const int page_report_title = 2131433087;
			// aapt resource value: 0x7f0b1680
			public const int paydate = 2131433088;
			// aapt resource value: 0x7f0b1681
			public const int payeeAccountNameTextView = 2131433089;
			// aapt resource value: 0x7f0b1682
			public const int payeeAccountNoTextView = 2131433090;
			// aapt resource value: 0x7f0b1683
			public const int payeeBankNameTextView = 2131433091;
			// aapt resource value: 0x7f0b1684
			public const int paymentCycle = 2131433092;
			// aapt resource value: 0x7f0b1685
			public const int pickTransferOn = 2131433093;
			// aapt resource value: 0x7f0b1686
			public const int pickTransferTill = 2131433094;
			// aapt resource value: 0x7f0b1687
			public const int postingdate = 2131433095;
			// aapt resource value: 0x7f0b1688
			public const int preButton = 2131433096;
			// aapt resource value: 0x7f0b1689
			public const int recurringOpt_field = 2131433097;
			// aapt resource value: 0x7f0b168a
			public const int recurring_group = 2131433098;
			// aapt resource value: 0x7f0b168b
			public const int savingsAccountRow1Text = 2131433099;
			// aapt resource value: 0x7f0b168c
			public const int savingsAccountRow2Text = 2131433100;
			// aapt resource value: 0x7f0b168d
			public const int savingsAccountRow3Text = 2131433101;
			// aapt resource value: 0x7f0b168e
			public const int separator1 = 2131433102;
			// aapt resource value: 0x7f0b168f
			public const int specialrate_text = 2131433103;
			// aapt resource value: 0x7f0b1690
			public const int spinner_recurringOpt = 2131433104;
			// aapt resource value: 0x7f0b1691
			public const int subContent = 2131433105;
			// aapt resource value: 0x7f0b1692
			public const int subContentDescriptText = 2131433106;
			// aapt resource value: 0x7f0b1693
			public const int subContentHeaderText = 2131433107;
			// aapt resource value: 0x7f0b1694
			public const int sub_title = 2131433108;
			// aapt resource value: 0x7f0b1695
			public const int submenu_navigation_view = 2131433109;
			// aapt resource value: 0x7f0b1696
			public const int submenu_transfer_funds = 2131433110;
			// aapt resource value: 0x7f0b1697
			public const int superImmediate = 2131433111;
			// aapt resource value: 0x7f0b1698
			public const int swipeLayout1 = 2131433112;
			// aapt resource value: 0x7f0b1699
			public const int swipelayout_demo_adapter = 2131433113;
			// aapt resource value: 0x7f0b169a
			public const int texnocheck = 2131433114;
			// aapt resource value: 0x7f0b169b
			public const int textToolbarTitle = 2131433115;
			// aapt resource value: 0x7f0b169c
			public const int textViewPaginationRecord = 2131433116;
			// aapt resource value: 0x7f0b169d
			public const int textView_Subtitle = 2131433117;
			// aapt resource value: 0x7f0b169e
			public const int textView_Title = 2131433118;
			// aapt resource value: 0x7f0b169f
			public const int title_btn_left = 2131433119;
			// aapt resource value: 0x7f0b16a0
			public const int title_btn_right = 2131433120;
			// aapt resource value: 0x7f0b16a1
			public const int titlebanktype = 2131433121;
			// aapt resource value: 0x7f0b16a2
			public const int toDate_label = 2131433122;
			// aapt resource value: 0x7f0b16a3
			public const int transPass = 2131433123;
			// aapt resource value: 0x7f0b16a4
			public const int transactionStatusSpinner = 2131433124;
			// aapt resource value: 0x7f0b16a5
			public const int transactiondate = 2131433125;
			// aapt resource value: 0x7f0b16a6
			public const int transfer_choice = 2131433126;
			// aapt resource value: 0x7f0b16a7
			public const int transfer_on_content = 2131433127;
			// aapt resource value: 0x7f0b16a8
			public const int transfer_to = 2131433128;
			// aapt resource value: 0x7f0b16a9
			public const int transfer_to_content = 2131433129;
			// aapt resource value: 0x7f0b16aa
			public const int transfer_to_layout = 2131433130;
			// aapt resource value: 0x7f0b16ab
			public const int transfer_type = 2131433131;
			// aapt resource value: 0x7f0b16ac
			public const int transfer_value = 2131433132;
			// aapt resource value: 0x7f0b16ad
			public const int tvAccountNumber = 2131433133;
			// aapt resource value: 0x7f0b16ae
			public const int tvAccountType = 2131433134;
			// aapt resource value: 0x7f0b16af
			public const int tvHeader = 2131433135;
			// aapt resource value: 0x7f0b16b0
			public const int tv_amount = 2131433136;
			// aapt resource value: 0x7f0b16b1
			public const int tv_from_account = 2131433137;
			// aapt resource value: 0x7f0b16b2
			public const int tv_recipient_address = 2131433138;
			// aapt resource value: 0x7f0b16b3
			public const int tv_remarks = 2131433139;
			// aapt resource value: 0x7f0b16b4
			public const int tv_to_account = 2131433140;
			// aapt resource value: 0x7f0b16b5
			public const int tv_transfer_type = 2131433141;
			// aapt resource value: 0x7f0b16b6
			public const int txtAccountBalance = 2131433142;
			// aapt resource value: 0x7f0b16b7
			public const int txtAccountNumber = 2131433143;
			// aapt resource value: 0x7f0b16b8
			public const int txtCugType = 2131433144;
			// aapt resource value: 0x7f0b16b9
			public const int txtCurrency = 2131433145;
			// aapt resource value: 0x7f0b16ba
			public const int txtEffictivedate = 2131433146;
			// aapt resource value: 0x7f0b16bb
			public const int txtHoldAmount = 2131433147;
			// aapt resource value: 0x7f0b16bc
			public const int txtMaturitydate = 2131433148;
			// aapt resource value: 0x7f0b16bd
			public const int txtOption1 = 2131433149;
			// aapt resource value: 0x7f0b16be
			public const int txtShowSwipeLayout = 2131433150;
			// aapt resource value: 0x7f0b16bf
			public const int txtTag = 2131433151;
			// aapt resource value: 0x7f0b16c0
			public const int txtTotalDeposit = 2131433152;
			// aapt resource value: 0x7f0b16c1
			public const int txt_DateOfExpiry = 2131433153;
			// aapt resource value: 0x7f0b16c2
			public const int txt_NextExecution = 2131433154;
			// aapt resource value: 0x7f0b16c3
			public const int txt_desc1_title = 2131433155;
			// aapt resource value: 0x7f0b16c4
			public const int txt_desc1_value = 2131433156;
			// aapt resource value: 0x7f0b16c5
			public const int txt_interbank = 2131433157;
			// aapt resource value: 0x7f0b16c6
			public const int userInfo = 2131433158;
			// aapt resource value: 0x7f0b16c7
			public const int vBackGround = 2131433159;
			// aapt resource value: 0x7f0b16c8
			public const int valueDateTextView = 2131433160;
		}
		public partial class Layout {
			// aapt resource value: 0x7f031600
			public const int AccountCreditCardItemLayout = 2130908672;
			// aapt resource value: 0x7f031601
			public const int AccoutCurrentItemLayout = 2130908673;
			// aapt resource value: 0x7f031602
			public const int AutoBillPaymentBTTRecyclerRow = 2130908674;
			// aapt resource value: 0x7f031603
			public const int Base_Drawer_Activity = 2130908675;
			// aapt resource value: 0x7f031604
			public const int Base_Recent_data_List = 2130908676;
			// aapt resource value: 0x7f031605
			public const int Corporate_AccountTransferTransactionLimit = 2130908677;
			// aapt resource value: 0x7f031606
			public const int LayoutFooter = 2130908678;
			// aapt resource value: 0x7f031607
			public const int LayoutRecieveDate2 = 2130908679;
			// aapt resource value: 0x7f031608
			public const int LoadingInline = 2130908680;
			// aapt resource value: 0x7f031609
			public const int OBAutoBillPaymentInformation = 2130908681;
			// aapt resource value: 0x7f03160a
			public const int PaymentSuccess = 2130908682;
			// aapt resource value: 0x7f03160b
			public const int SubContentOneButtonView = 2130908683;
			// aapt resource value: 0x7f03160c
			public const int account_item_detail = 2130908684;
			// aapt resource value: 0x7f03160d
			public const int activity_base = 2130908685;
			// aapt resource value: 0x7f03160e
			public const int autobillpayment_step2 = 2130908686;
			// aapt resource value: 0x7f03160f
			public const int base_toolbar = 2130908687;
			// aapt resource value: 0x7f031610
			public const int cell_fragment_task_detail = 2130908688;
			// aapt resource value: 0x7f031611
			public const int fragment_back_office_auto_bill_payment = 2130908689;
			// aapt resource value: 0x7f031612
			public const int fragment_bill_payment_beneficiarybankinformation = 2130908690;
			// aapt resource value: 0x7f031613
			public const int fragment_bill_payment_beneficiaryinformation = 2130908691;
			// aapt resource value: 0x7f031614
			public const int loan_item_detail = 2130908692;
			// aapt resource value: 0x7f031615
			public const int main_account_item_list_header = 2130908693;
			// aapt resource value: 0x7f031616
			public const int main_account_item_list_wo_swipe = 2130908694;
			// aapt resource value: 0x7f031617
			public const int savings_accounts_list_item = 2130908695;
			// aapt resource value: 0x7f031618
			public const int spinner_list_2_item_title_desc = 2130908696;
			// aapt resource value: 0x7f031619
			public const int view_auto_fund_transfer = 2130908697;
		}
		public partial class String {
			// aapt resource value: 0x7f081600
			public const int ConfirmDialog_Negative = 2131236352;
			// aapt resource value: 0x7f081601
			public const int ConfirmDialog_Positive = 2131236353;
			// aapt resource value: 0x7f081602
			public const int DialogMsgTitle = 2131236354;
			// aapt resource value: 0x7f081603
			public const int OK = 2131236355;
			// aapt resource value: 0x7f081604
			public const int activity_navigation_drawer_2_welcomeMessage = 2131236356;
			// aapt resource value: 0x7f081605
			public const int activity_send_tac_warning = 2131236357;
			// aapt resource value: 0x7f081606
			public const int adapter_ownerName_title = 2131236358;
			// aapt resource value: 0x7f081607
			public const int alert_msg_title_default = 2131236359;
			// aapt resource value: 0x7f081608
			public const int autoPayment_editTitle = 2131236360;
			// aapt resource value: 0x7f081609
			public const int auto_payment_info = 2131236361;
			// aapt resource value: 0x7f08160a
			public const int autobillpayment_amount = 2131236362;
			// aapt resource value: 0x7f08160b
			public const int autobillpayment_endingwhen = 2131236363;
			// aapt resource value: 0x7f08160c
			public const int autobillpayment_frequency = 2131236364;
			// aapt resource value: 0x7f08160d
			public const int autobillpayment_fromacc = 2131236365;
			// aapt resource value: 0x7f08160e
			public const int autobillpayment_nextbilldate = 2131236366;
			// aapt resource value: 0x7f08160f
			public const int autobillpayment_occurrence = 2131236367;
			// aapt resource value: 0x7f081610
			public const int autobillpayment_occurrence_desc = 2131236368;
			// aapt resource value: 0x7f081611
			public const int autobillpayment_payee = 2131236369;
			// aapt resource value: 0x7f081612
			public const int autobillpayment_paymentmode = 2131236370;
			// aapt resource value: 0x7f081613
			public const int autobillpayment_remove_warn = 2131236371;
			// aapt resource value: 0x7f081614
			public const int autobillpayment_scheduled = 2131236372;
			// aapt resource value: 0x7f081615
			public const int autobillpayment_starting = 2131236373;
			// aapt resource value: 0x7f081616
			public const int autobillpayment_title = 2131236374;
			// aapt resource value: 0x7f081617
			public const int button_close = 2131236375;
			// aapt resource value: 0x7f081618
			public const int calendar_nextPayDate = 2131236376;
			// aapt resource value: 0x7f081619
			public const int calendar_paymentMode = 2131236377;
			// aapt resource value: 0x7f08161a
			public const int common_cancel_btn = 2131236378;
			// aapt resource value: 0x7f08161b
			public const int common_conventional = 2131236379;
			// aapt resource value: 0x7f08161c
			public const int common_islamic = 2131236380;
			// aapt resource value: 0x7f08161d
			public const int common_recurring = 2131236381;
			// aapt resource value: 0x7f08161e
			public const int common_recurringRecurring = 2131236382;
			// aapt resource value: 0x7f08161f
			public const int common_yes_btn = 2131236383;
			// aapt resource value: 0x7f081620
			public const int console_desc_accounts_credit_card_statements = 2131236384;
			// aapt resource value: 0x7f081621
			public const int dialog_btn_ok = 2131236385;
			// aapt resource value: 0x7f081622
			public const int drawer_close = 2131236386;
			// aapt resource value: 0x7f081623
			public const int drawer_open = 2131236387;
			// aapt resource value: 0x7f081624
			public const int entrkeyinput = 2131236388;
			// aapt resource value: 0x7f081625
			public const int errorMsg = 2131236389;
			// aapt resource value: 0x7f081626
			public const int fail = 2131236390;
			// aapt resource value: 0x7f081627
			public const int global_invalid_format_occurence_number = 2131236391;
			// aapt resource value: 0x7f081628
			public const int global_screen_step_two_title = 2131236392;
			// aapt resource value: 0x7f081629
			public const int ibrefNo = 2131236393;
			// aapt resource value: 0x7f08162a
			public const int menu_account_summary = 2131236394;
			// aapt resource value: 0x7f08162b
			public const int menu_account_summary_order_taking = 2131236395;
			// aapt resource value: 0x7f08162c
			public const int menu_bank_statement = 2131236396;
			// aapt resource value: 0x7f08162d
			public const int menu_bill_payment_bill_history = 2131236397;
			// aapt resource value: 0x7f08162e
			public const int menu_bill_payment_summary = 2131236398;
			// aapt resource value: 0x7f08162f
			public const int menu_cheque_summary = 2131236399;
			// aapt resource value: 0x7f081630
			public const int menu_task_list = 2131236400;
			// aapt resource value: 0x7f081631
			public const int obautobill_editresult_step_two_screen_title = 2131236401;
			// aapt resource value: 0x7f081632
			public const int obautobill_range_occurence_number = 2131236402;
			// aapt resource value: 0x7f081633
			public const int obautobill_verification_step_one_no_occurence = 2131236403;
			// aapt resource value: 0x7f081634
			public const int obtransfer_category_title = 2131236404;
			// aapt resource value: 0x7f081635
			public const int obtransfer_interbank = 2131236405;
			// aapt resource value: 0x7f081636
			public const int obtransfer_intrabank = 2131236406;
			// aapt resource value: 0x7f081637
			public const int payment_expiryDateLabel = 2131236407;
			// aapt resource value: 0x7f081638
			public const int payment_fromTitle = 2131236408;
			// aapt resource value: 0x7f081639
			public const int payment_hub = 2131236409;
			// aapt resource value: 0x7f08163a
			public const int payment_ob_failTitle = 2131236410;
			// aapt resource value: 0x7f08163b
			public const int payment_ob_statusTitle = 2131236411;
			// aapt resource value: 0x7f08163c
			public const int payment_ob_successTitle = 2131236412;
			// aapt resource value: 0x7f08163d
			public const int payment_payeeTitle = 2131236413;
			// aapt resource value: 0x7f08163e
			public const int payment_referenceNumberLabel = 2131236414;
			// aapt resource value: 0x7f08163f
			public const int payment_repeating = 2131236415;
			// aapt resource value: 0x7f081640
			public const int payment_resultTitle = 2131236416;
			// aapt resource value: 0x7f081641
			public const int payment_scheduleDateLabel = 2131236417;
			// aapt resource value: 0x7f081642
			public const int payment_successText = 2131236418;
			// aapt resource value: 0x7f081643
			public const int paymentsTransfer_ob_amount = 2131236419;
			// aapt resource value: 0x7f081644
			public const int paymentsTransfer_ob_totalAmount = 2131236420;
			// aapt resource value: 0x7f081645
			public const int paymentsTransfer_occurrence = 2131236421;
			// aapt resource value: 0x7f081646
			public const int reTypeVerify = 2131236422;
			// aapt resource value: 0x7f081647
			public const int search_2009 = 2131236423;
			// aapt resource value: 0x7f081648
			public const int sectionHeaderAccountTransfer = 2131236424;
			// aapt resource value: 0x7f081649
			public const int successHeding = 2131236425;
			// aapt resource value: 0x7f08164a
			public const int title_transfer = 2131236426;
		}
		// END HELPER_NUMBER 3 BLOCK
		// HELPER_NUMBER 4: added members (0x7fTT1800 + n)
		public partial class Animation {
			// aapt resource value: 0x7f041800
			public const int abc_grow_fade_in_from_bottom = 2130974720;
			// aapt resource value: 0x7f041801
			public const int abc_shrink_fade_out_from_bottom = 2130974721;
		}
		public partial class Attr {
			// aapt resource value: 0x7f011800
			public const int indicator_name = 2130778112;
			// aapt resource value: 0x7f011801
			public const int indicator_color = 2130778113;
		}
		public partial class Color {
			// aapt resource value: 0x7f051800
			public const int grey_disable = 2131040256;
		}
		public partial class Drawable {
			// aapt resource value: 0x7f021800
			public const int ARW_DN = 2130843648;
			// aapt resource value: 0x7f021801
			public const int ARW_RT = 2130843649;
			// aapt resource value: 0x7f021802
			public const int Green_Check = 2130843650;
			// aapt resource value: 0x7f021803
			public const int Image = 2130843651;
			// aapt resource value: 0x7f021804
			public const int PayLoanDashboardIcon = 2130843652;
			// aapt resource value: 0x7f021805
			public const int abc_btn_switch_to_on_mtrl_00001 = 2130843653;
			// aapt resource value: 0x7f021806
			public const int abc_btn_switch_to_on_mtrl_00012 = 2130843654;
			// aapt resource value: 0x7f021807
			public const int arrow_down_gray = 2130843655;
			// aapt resource value: 0x7f021808
			public const int arrow_up_gray = 2130843656;
			// aapt resource value: 0x7f021809
			public const int bgc1 = 2130843657;
			// aapt resource value: 0x7f02180a
			public const int bgc2 = 2130843658;
			// aapt resource value: 0x7f02180b
			public const int ic_backward = 2130843659;
			// aapt resource value: 0x7f02180c
			public const int tick = 2130843660;
		}
		public partial class Id {
			// aapt resource value: 0x7f0b1800
			public const int Aadhar = 2131433472;
			// aapt resource value: 0x7f0b1801
			public const int AccCurrtxv = 2131433473;
			// aapt resource value: 0x7f0b1802
			public const int AccountNametxv = 2131433474;
			// aapt resource value: 0x7f0b1803
			public const int ActivityOne = 2131433475;
			// aapt resource value: 0x7f0b1804
			public const int Advice_No = 2131433476;
			// aapt resource value: 0x7f0b1805
			public const int AmountEditText = 2131433477;
			// aapt resource value: 0x7f0b1806
			public const int Bank_Name = 2131433478;
			// aapt resource value: 0x7f0b1807
			public const int BaseLinearScroller = 2131433479;
			// aapt resource value: 0x7f0b1808
			public const int Bene_name = 2131433480;
			// aapt resource value: 0x7f0b1809
			public const int Beneficiary_Name = 2131433481;
			// aapt resource value: 0x7f0b180a
			public const int Branch = 2131433482;
			// aapt resource value: 0x7f0b180b
			public const int BranchNametxv = 2131433483;
			// aapt resource value: 0x7f0b180c
			public const int Change_Email = 2131433484;
			// aapt resource value: 0x7f0b180d
			public const int CheStatusInq = 2131433485;
			// aapt resource value: 0x7f0b180e
			public const int CheckStatus_Enquiry_accountnmb = 2131433486;
			// aapt resource value: 0x7f0b180f
			public const int CheckStatus_Enquiry_checkBooknmb = 2131433487;
			// aapt resource value: 0x7f0b1810
			public const int CheqInq_ListCV = 2131433488;
			// aapt resource value: 0x7f0b1811
			public const int ChequeRequest = 2131433489;
			// aapt resource value: 0x7f0b1812
			public const int ContentFrame = 2131433490;
			// aapt resource value: 0x7f0b1813
			public const int CurrentAccountOrderTaking1_Content_Label = 2131433491;
			// aapt resource value: 0x7f0b1814
			public const int CurrentAccountOrderTaking1_Content_Spinner = 2131433492;
			// aapt resource value: 0x7f0b1815
			public const int CurrentAccountOrderTaking1_Proceed_Button = 2131433493;
			// aapt resource value: 0x7f0b1816
			public const int CurrentAccountOrderTaking1_SimpleListItemTxt = 2131433494;
			// aapt resource value: 0x7f0b1817
			public const int CurrentAccountOrderTaking1_Title = 2131433495;
			// aapt resource value: 0x7f0b1818
			public const int CurrentAccountOrderTaking2_SimpleListItemTxt = 2131433496;
			// aapt resource value: 0x7f0b1819
			public const int CurrentAccountOrderTaking3_Content_Image = 2131433497;
			// aapt resource value: 0x7f0b181a
			public const int CurrentAccountOrderTaking3_ProceedBtn = 2131433498;
			// aapt resource value: 0x7f0b181b
			public const int Desc = 2131433499;
			// aapt resource value: 0x7f0b181c
			public const int Drawer_View = 2131433500;
			// aapt resource value: 0x7f0b181d
			public const int Email_ID = 2131433501;
			// aapt resource value: 0x7f0b181e
			public const int End_Point_Type = 2131433502;
			// aapt resource value: 0x7f0b181f
			public const int HorizontalAddressLayout = 2131433503;
			// aapt resource value: 0x7f0b1820
			public const int LinearLayout01 = 2131433504;
			// aapt resource value: 0x7f0b1821
			public const int MatDatetxv = 2131433505;
			// aapt resource value: 0x7f0b1822
			public const int NavBar = 2131433506;
			// aapt resource value: 0x7f0b1823
			public const int NearbyUnitsBtn = 2131433507;
			// aapt resource value: 0x7f0b1824
			public const int Page3 = 2131433508;
			// aapt resource value: 0x7f0b1825
			public const int Parent_name = 2131433509;
			// aapt resource value: 0x7f0b1826
			public const int Payment_Amount_INR = 2131433510;
			// aapt resource value: 0x7f0b1827
			public const int Payment_Instrument = 2131433511;
			// aapt resource value: 0x7f0b1828
			public const int Payment_type = 2131433512;
			// aapt resource value: 0x7f0b1829
			public const int Pin = 2131433513;
			// aapt resource value: 0x7f0b182a
			public const int Record_Status = 2131433514;
			// aapt resource value: 0x7f0b182b
			public const int Remit_Currency = 2131433515;
			// aapt resource value: 0x7f0b182c
			public const int ScrollViewContent = 2131433516;
			// aapt resource value: 0x7f0b182d
			public const int SubmitChequeConfirmation = 2131433517;
			// aapt resource value: 0x7f0b182e
			public const int Terminal_Function = 2131433518;
			// aapt resource value: 0x7f0b182f
			public const int Terminal_No = 2131433519;
			// aapt resource value: 0x7f0b1830
			public const int TitleBar = 2131433520;
			// aapt resource value: 0x7f0b1831
			public const int Transaction_Batch = 2131433521;
			// aapt resource value: 0x7f0b1832
			public const int Transaction_Branch = 2131433522;
			// aapt resource value: 0x7f0b1833
			public const int Transaction_Date_Time = 2131433523;
			// aapt resource value: 0x7f0b1834
			public const int Transaction_Type = 2131433524;
			// aapt resource value: 0x7f0b1835
			public const int User_ID = 2131433525;
			// aapt resource value: 0x7f0b1836
			public const int ValidMsg = 2131433526;
			// aapt resource value: 0x7f0b1837
			public const int Village_Town = 2131433527;
			// aapt resource value: 0x7f0b1838
			public const int accNotxv = 2131433528;
			// aapt resource value: 0x7f0b1839
			public const int account = 2131433529;
			// aapt resource value: 0x7f0b183a
			public const int accoutNumbertoolbar = 2131433530;
			// aapt resource value: 0x7f0b183b
			public const int achaccNumber = 2131433531;
			// aapt resource value: 0x7f0b183c
			public const int achdueinstallment = 2131433532;
			// aapt resource value: 0x7f0b183d
			public const int achisbdispname = 2131433533;
			// aapt resource value: 0x7f0b183e
			public const int achoperativeaccNumber = 2131433534;
			// aapt resource value: 0x7f0b183f
			public const int achpreclosureval = 2131433535;
			// aapt resource value: 0x7f0b1840
			public const int achprincipaloutstanding = 2131433536;
			// aapt resource value: 0x7f0b1841
			public const int actionTextView = 2131433537;
			// aapt resource value: 0x7f0b1842
			public const int activeDateTime_R = 2131433538;
			// aapt resource value: 0x7f0b1843
			public const int activityContent = 2131433539;
			// aapt resource value: 0x7f0b1844
			public const int activity_description = 2131433540;
			// aapt resource value: 0x7f0b1845
			public const int adad_banumber = 2131433541;
			// aapt resource value: 0x7f0b1846
			public const int adad_branch = 2131433542;
			// aapt resource value: 0x7f0b1847
			public const int adad_curbalance = 2131433543;
			// aapt resource value: 0x7f0b1848
			public const int adad_currency = 2131433544;
			// aapt resource value: 0x7f0b1849
			public const int adad_holdamount = 2131433545;
			// aapt resource value: 0x7f0b184a
			public const int adad_interestrate = 2131433546;
			// aapt resource value: 0x7f0b184b
			public const int adad_interestterm = 2131433547;
			// aapt resource value: 0x7f0b184c
			public const int adad_issuedate = 2131433548;
			// aapt resource value: 0x7f0b184d
			public const int adad_lastrenewds = 2131433549;
			// aapt resource value: 0x7f0b184e
			public const int adad_lstbalance = 2131433550;
			// aapt resource value: 0x7f0b184f
			public const int adad_maturityamt = 2131433551;
			// aapt resource value: 0x7f0b1850
			public const int adad_maturitydate = 2131433552;
			// aapt resource value: 0x7f0b1851
			public const int adad_producttype = 2131433553;
			// aapt resource value: 0x7f0b1852
			public const int adad_status = 2131433554;
			// aapt resource value: 0x7f0b1853
			public const int additionFeeChargesList = 2131433555;
			// aapt resource value: 0x7f0b1854
			public const int advPaytxv = 2131433556;
			// aapt resource value: 0x7f0b1855
			public const int amttoolbar = 2131433557;
			// aapt resource value: 0x7f0b1856
			public const int applnChargeType = 2131433558;
			// aapt resource value: 0x7f0b1857
			public const int balanceCurrency = 2131433559;
			// aapt resource value: 0x7f0b1858
			public const int baseLayout = 2131433560;
			// aapt resource value: 0x7f0b1859
			public const int base_content = 2131433561;
			// aapt resource value: 0x7f0b185a
			public const int beneficiaryname = 2131433562;
			// aapt resource value: 0x7f0b185b
			public const int benificiarybankname = 2131433563;
			// aapt resource value: 0x7f0b185c
			public const int benificiarybankshortname = 2131433564;
			// aapt resource value: 0x7f0b185d
			public const int benificiaryibanno = 2131433565;
			// aapt resource value: 0x7f0b185e
			public const int benificiaryswiftcode = 2131433566;
			// aapt resource value: 0x7f0b185f
			public const int btnBack = 2131433567;
			// aapt resource value: 0x7f0b1860
			public const int btnCancel = 2131433568;
			// aapt resource value: 0x7f0b1861
			public const int btnChange = 2131433569;
			// aapt resource value: 0x7f0b1862
			public const int btnNext = 2131433570;
			// aapt resource value: 0x7f0b1863
			public const int btnRelease = 2131433571;
			// aapt resource value: 0x7f0b1864
			public const int btnTransfer = 2131433572;
			// aapt resource value: 0x7f0b1865
			public const int btnTransmit = 2131433573;
			// aapt resource value: 0x7f0b1866
			public const int btn_back_sumdet = 2131433574;
			// aapt resource value: 0x7f0b1867
			public const int btn_corp_pass_submit = 2131433575;
			// aapt resource value: 0x7f0b1868
			public const int btn_cr_Pw_forget = 2131433576;
			// aapt resource value: 0x7f0b1869
			public const int btn_settings_change_password = 2131433577;
			// aapt resource value: 0x7f0b186a
			public const int btnsubmit = 2131433578;
			// aapt resource value: 0x7f0b186b
			public const int button = 2131433579;
			// aapt resource value: 0x7f0b186c
			public const int buttonConfirm = 2131433580;
			// aapt resource value: 0x7f0b186d
			public const int button_back = 2131433581;
			// aapt resource value: 0x7f0b186e
			public const int button_date_value = 2131433582;
			// aapt resource value: 0x7f0b186f
			public const int buyingdd = 2131433583;
			// aapt resource value: 0x7f0b1870
			public const int c_services = 2131433584;
			// aapt resource value: 0x7f0b1871
			public const int cardStatement = 2131433585;
			// aapt resource value: 0x7f0b1872
			public const int categoryspinner = 2131433586;
			// aapt resource value: 0x7f0b1873
			public const int ccCreditAccountName = 2131433587;
			// aapt resource value: 0x7f0b1874
			public const int ccCreditAccountNumber = 2131433588;
			// aapt resource value: 0x7f0b1875
			public const int ccCreditCurrencyCode = 2131433589;
			// aapt resource value: 0x7f0b1876
			public const int ccDebitAccountCode = 2131433590;
			// aapt resource value: 0x7f0b1877
			public const int ccDebitAccountName = 2131433591;
			// aapt resource value: 0x7f0b1878
			public const int ccDebitAccountNumber = 2131433592;
			// aapt resource value: 0x7f0b1879
			public const int ccDebitCurrencyCode = 2131433593;
			// aapt resource value: 0x7f0b187a
			public const int ccTransactionIDValue = 2131433594;
			// aapt resource value: 0x7f0b187b
			public const int ccTransferCommentsValue = 2131433595;
			// aapt resource value: 0x7f0b187c
			public const int cdetails_available_credit_line = 2131433596;
			// aapt resource value: 0x7f0b187d
			public const int cdetails_card_type = 2131433597;
			// aapt resource value: 0x7f0b187e
			public const int cdetails_cyclic_end_date = 2131433598;
			// aapt resource value: 0x7f0b187f
			public const int cdetails_cyclic_start_date = 2131433599;
			// aapt resource value: 0x7f0b1880
			public const int cdetails_last_payment_amt = 2131433600;
			// aapt resource value: 0x7f0b1881
			public const int cdetails_last_paymentdate = 2131433601;
			// aapt resource value: 0x7f0b1882
			public const int cdetails_limit = 2131433602;
			// aapt resource value: 0x7f0b1883
			public const int cdetails_min_payment_due = 2131433603;
			// aapt resource value: 0x7f0b1884
			public const int cdetails_next_statement = 2131433604;
			// aapt resource value: 0x7f0b1885
			public const int cdetails_payment_due = 2131433605;
			// aapt resource value: 0x7f0b1886
			public const int cdetails_payment_due_date = 2131433606;
			// aapt resource value: 0x7f0b1887
			public const int changeVersionTwo = 2131433607;
			// aapt resource value: 0x7f0b1888
			public const int chargesAmt = 2131433608;
			// aapt resource value: 0x7f0b1889
			public const int chargesCurr = 2131433609;
			// aapt resource value: 0x7f0b188a
			public const int chargesListView = 2131433610;
			// aapt resource value: 0x7f0b188b
			public const int chargesText = 2131433611;
			// aapt resource value: 0x7f0b188c
			public const int che_status_list = 2131433612;
			// aapt resource value: 0x7f0b188d
			public const int cheqStatusInq = 2131433613;
			// aapt resource value: 0x7f0b188e
			public const int chequeRequest = 2131433614;
			// aapt resource value: 0x7f0b188f
			public const int chequeRequestMenuItem = 2131433615;
			// aapt resource value: 0x7f0b1890
			public const int chequeStatusService = 2131433616;
			// aapt resource value: 0x7f0b1891
			public const int companyCodeTxtBox = 2131433617;
			// aapt resource value: 0x7f0b1892
			public const int confirm = 2131433618;
			// aapt resource value: 0x7f0b1893
			public const int confirmChangePw = 2131433619;
			// aapt resource value: 0x7f0b1894
			public const int confirmLinearLayout = 2131433620;
			// aapt resource value: 0x7f0b1895
			public const int confirmLogout = 2131433621;
			// aapt resource value: 0x7f0b1896
			public const int containerBody = 2131433622;
			// aapt resource value: 0x7f0b1897
			public const int container_frame = 2131433623;
			// aapt resource value: 0x7f0b1898
			public const int container_layout = 2131433624;
			// aapt resource value: 0x7f0b1899
			public const int content1 = 2131433625;
			// aapt resource value: 0x7f0b189a
			public const int contentLL = 2131433626;
			// aapt resource value: 0x7f0b189b
			public const int content_frame = 2131433627;
			// aapt resource value: 0x7f0b189c
			public const int content_layout_map = 2131433628;
			// aapt resource value: 0x7f0b189d
			public const int corporatemenu = 2131433629;
			// aapt resource value: 0x7f0b189e
			public const int creDebtErrorTxt = 2131433630;
			// aapt resource value: 0x7f0b189f
			public const int createtime = 2131433631;
			// aapt resource value: 0x7f0b18a0
			public const int creditCurrencyAmountValue = 2131433632;
			// aapt resource value: 0x7f0b18a1
			public const int creditCurrencyCodeValue = 2131433633;
			// aapt resource value: 0x7f0b18a2
			public const int curBaltxv = 2131433634;
			// aapt resource value: 0x7f0b18a3
			public const int currenceConverterBtn = 2131433635;
			// aapt resource value: 0x7f0b18a4
			public const int date_from_datepicker = 2131433636;
			// aapt resource value: 0x7f0b18a5
			public const int date_to_datepicker = 2131433637;
			// aapt resource value: 0x7f0b18a6
			public const int debitText = 2131433638;
			// aapt resource value: 0x7f0b18a7
			public const int depositCurrency = 2131433639;
			// aapt resource value: 0x7f0b18a8
			public const int deposit_ago = 2131433640;
			// aapt resource value: 0x7f0b18a9
			public const int deposit_header2 = 2131433641;
			// aapt resource value: 0x7f0b18aa
			public const int descriptionLast = 2131433642;
			// aapt resource value: 0x7f0b18ab
			public const int descriptionText = 2131433643;
			// aapt resource value: 0x7f0b18ac
			public const int dialogue_balance_message = 2131433644;
			// aapt resource value: 0x7f0b18ad
			public const int drawerLayout = 2131433645;
			// aapt resource value: 0x7f0b18ae
			public const int drawerLeftContent = 2131433646;
			// aapt resource value: 0x7f0b18af
			public const int drawer_layout_map = 2131433647;
			// aapt resource value: 0x7f0b18b0
			public const int errdata1 = 2131433648;
			// aapt resource value: 0x7f0b18b1
			public const int errdata2 = 2131433649;
			// aapt resource value: 0x7f0b18b2
			public const int etRemarks = 2131433650;
			// aapt resource value: 0x7f0b18b3
			public const int etToken = 2131433651;
			// aapt resource value: 0x7f0b18b4
			public const int et_corp_password = 2131433652;
			// aapt resource value: 0x7f0b18b5
			public const int et_settings_confirm_password = 2131433653;
			// aapt resource value: 0x7f0b18b6
			public const int et_settings_current_password = 2131433654;
			// aapt resource value: 0x7f0b18b7
			public const int et_settings_new_password = 2131433655;
			// aapt resource value: 0x7f0b18b8
			public const int exRateRecyclerView1 = 2131433656;
			// aapt resource value: 0x7f0b18b9
			public const int exRateRecyclerView2 = 2131433657;
			// aapt resource value: 0x7f0b18ba
			public const int expectedDate = 2131433658;
			// aapt resource value: 0x7f0b18bb
			public const int filterBtn = 2131433659;
			// aapt resource value: 0x7f0b18bc
			public const int filterBtnFL = 2131433660;
			// aapt resource value: 0x7f0b18bd
			public const int filterLL = 2131433661;
			// aapt resource value: 0x7f0b18be
			public const int filter_textview = 2131433662;
			// aapt resource value: 0x7f0b18bf
			public const int findUsBtn = 2131433663;
			// aapt resource value: 0x7f0b18c0
			public const int fragmentContainer = 2131433664;
			// aapt resource value: 0x7f0b18c1
			public const int fragmentHeader = 2131433665;
			// aapt resource value: 0x7f0b18c2
			public const int fragmentPanel = 2131433666;
			// aapt resource value: 0x7f0b18c3
			public const int frameLayoutBody = 2131433667;
			// aapt resource value: 0x7f0b18c4
			public const int frameLayoutCustom = 2131433668;
			// aapt resource value: 0x7f0b18c5
			public const int fromAccountSpinnerCR = 2131433669;
			// aapt resource value: 0x7f0b18c6
			public const int from_account_jump = 2131433670;
			// aapt resource value: 0x7f0b18c7
			public const int fromaccountSp = 2131433671;
			// aapt resource value: 0x7f0b18c8
			public const int gridView = 2131433672;
			// aapt resource value: 0x7f0b18c9
			public const int hScroll1 = 2131433673;
			// aapt resource value: 0x7f0b18ca
			public const int hScroll2 = 2131433674;
			// aapt resource value: 0x7f0b18cb
			public const int headerText = 2131433675;
			// aapt resource value: 0x7f0b18cc
			public const int headerTextView = 2131433676;
			// aapt resource value: 0x7f0b18cd
			public const int headerTitle = 2131433677;
			// aapt resource value: 0x7f0b18ce
			public const int header_transh = 2131433678;
			// aapt resource value: 0x7f0b18cf
			public const int header_transs = 2131433679;
			// aapt resource value: 0x7f0b18d0
			public const int headingText = 2131433680;
			// aapt resource value: 0x7f0b18d1
			public const int heading_step = 2131433681;
			// aapt resource value: 0x7f0b18d2
			public const int historyListCR = 2131433682;
			// aapt resource value: 0x7f0b18d3
			public const int ifLoading = 2131433683;
			// aapt resource value: 0x7f0b18d4
			public const int imgView_left = 2131433684;
			// aapt resource value: 0x7f0b18d5
			public const int imgView_right = 2131433685;
			// aapt resource value: 0x7f0b18d6
			public const int img_Calendar = 2131433686;
			// aapt resource value: 0x7f0b18d7
			public const int img_credit = 2131433687;
			// aapt resource value: 0x7f0b18d8
			public const int img_curr = 2131433688;
			// aapt resource value: 0x7f0b18d9
			public const int img_fix = 2131433689;
			// aapt resource value: 0x7f0b18da
			public const int img_loan = 2131433690;
			// aapt resource value: 0x7f0b18db
			public const int img_sav = 2131433691;
			// aapt resource value: 0x7f0b18dc
			public const int instructionLinearLayout = 2131433692;
			// aapt resource value: 0x7f0b18dd
			public const int iv_filterUpDown = 2131433693;
			// aapt resource value: 0x7f0b18de
			public const int lastActiveDateTime_R = 2131433694;
			// aapt resource value: 0x7f0b18df
			public const int layoutValidateSubmit = 2131433695;
			// aapt resource value: 0x7f0b18e0
			public const int layout_back = 2131433696;
			// aapt resource value: 0x7f0b18e1
			public const int layout_content = 2131433697;
			// aapt resource value: 0x7f0b18e2
			public const int lb_credit = 2131433698;
			// aapt resource value: 0x7f0b18e3
			public const int lb_curr = 2131433699;
			// aapt resource value: 0x7f0b18e4
			public const int lb_fix = 2131433700;
			// aapt resource value: 0x7f0b18e5
			public const int lb_loan = 2131433701;
			// aapt resource value: 0x7f0b18e6
			public const int lb_sav = 2131433702;
			// aapt resource value: 0x7f0b18e7
			public const int lblData = 2131433703;
			// aapt resource value: 0x7f0b18e8
			public const int left_button = 2131433704;
			// aapt resource value: 0x7f0b18e9
			public const int left_drawer = 2131433705;
			// aapt resource value: 0x7f0b18ea
			public const int left_drawer_nav_view = 2131433706;
			// aapt resource value: 0x7f0b18eb
			public const int leftsidemenu = 2131433707;
			// aapt resource value: 0x7f0b18ec
			public const int linRerouteSpacer = 2131433708;
			// aapt resource value: 0x7f0b18ed
			public const int linear_fragment_content = 2131433709;
			// aapt resource value: 0x7f0b18ee
			public const int linear_right_home = 2131433710;
			// aapt resource value: 0x7f0b18ef
			public const int linearbase_content = 2131433711;
			// aapt resource value: 0x7f0b18f0
			public const int listView = 2131433712;
			// aapt resource value: 0x7f0b18f1
			public const int listView_pageNumber = 2131433713;
			// aapt resource value: 0x7f0b18f2
			public const int list_credit = 2131433714;
			// aapt resource value: 0x7f0b18f3
			public const int list_curr = 2131433715;
			// aapt resource value: 0x7f0b18f4
			public const int list_fix = 2131433716;
			// aapt resource value: 0x7f0b18f5
			public const int list_loan = 2131433717;
			// aapt resource value: 0x7f0b18f6
			public const int list_sav = 2131433718;
			// aapt resource value: 0x7f0b18f7
			public const int llMainBaseData = 2131433719;
			// aapt resource value: 0x7f0b18f8
			public const int llMainContent = 2131433720;
			// aapt resource value: 0x7f0b18f9
			public const int ll_back = 2131433721;
			// aapt resource value: 0x7f0b18fa
			public const int ll_body = 2131433722;
			// aapt resource value: 0x7f0b18fb
			public const int ll_columns = 2131433723;
			// aapt resource value: 0x7f0b18fc
			public const int ll_current_outstanding = 2131433724;
			// aapt resource value: 0x7f0b18fd
			public const int ll_naqad_limit = 2131433725;
			// aapt resource value: 0x7f0b18fe
			public const int ll_parent = 2131433726;
			// aapt resource value: 0x7f0b18ff
			public const int llayoutactlayout = 2131433727;
			// aapt resource value: 0x7f0b1900
			public const int lo_act_credit = 2131433728;
			// aapt resource value: 0x7f0b1901
			public const int lo_act_curr = 2131433729;
			// aapt resource value: 0x7f0b1902
			public const int lo_act_fix = 2131433730;
			// aapt resource value: 0x7f0b1903
			public const int lo_act_loan = 2131433731;
			// aapt resource value: 0x7f0b1904
			public const int lo_act_sav = 2131433732;
			// aapt resource value: 0x7f0b1905
			public const int loanAccountText = 2131433733;
			// aapt resource value: 0x7f0b1906
			public const int loan_repayment = 2131433734;
			// aapt resource value: 0x7f0b1907
			public const int localEqAmt = 2131433735;
			// aapt resource value: 0x7f0b1908
			public const int lvNotifications = 2131433736;
			// aapt resource value: 0x7f0b1909
			public const int lv_LTT = 2131433737;
			// aapt resource value: 0x7f0b190a
			public const int mAvailableBalance = 2131433738;
			// aapt resource value: 0x7f0b190b
			public const int mBackOrRefresh = 2131433739;
			// aapt resource value: 0x7f0b190c
			public const int mDateOne = 2131433740;
			// aapt resource value: 0x7f0b190d
			public const int mDateOneYear = 2131433741;
			// aapt resource value: 0x7f0b190e
			public const int mDateTwo = 2131433742;
			// aapt resource value: 0x7f0b190f
			public const int mDateTwoYear = 2131433743;
			// aapt resource value: 0x7f0b1910
			public const int mDateTwo_Layout = 2131433744;
			// aapt resource value: 0x7f0b1911
			public const int mFilterLay = 2131433745;
			// aapt resource value: 0x7f0b1912
			public const int mOccurence = 2131433746;
			// aapt resource value: 0x7f0b1913
			public const int mRemark = 2131433747;
			// aapt resource value: 0x7f0b1914
			public const int mSubmitButton = 2131433748;
			// aapt resource value: 0x7f0b1915
			public const int mTotalValue = 2131433749;
			// aapt resource value: 0x7f0b1916
			public const int mainContentLinearlayout = 2131433750;
			// aapt resource value: 0x7f0b1917
			public const int mainLayout = 2131433751;
			// aapt resource value: 0x7f0b1918
			public const int mainLinearLayout = 2131433752;
			// aapt resource value: 0x7f0b1919
			public const int main_linear_layout = 2131433753;
			// aapt resource value: 0x7f0b191a
			public const int main_menu = 2131433754;
			// aapt resource value: 0x7f0b191b
			public const int maintenance_balCaption = 2131433755;
			// aapt resource value: 0x7f0b191c
			public const int maintenance_date = 2131433756;
			// aapt resource value: 0x7f0b191d
			public const int menu_accounts = 2131433757;
			// aapt resource value: 0x7f0b191e
			public const int message = 2131433758;
			// aapt resource value: 0x7f0b191f
			public const int messagetype = 2131433759;
			// aapt resource value: 0x7f0b1920
			public const int miscCosttxv = 2131433760;
			// aapt resource value: 0x7f0b1921
			public const int myFromDateBtnCR = 2131433761;
			// aapt resource value: 0x7f0b1922
			public const int myFromDateCR = 2131433762;
			// aapt resource value: 0x7f0b1923
			public const int mySourceAccSpinnerCR = 2131433763;
			// aapt resource value: 0x7f0b1924
			public const int myToDateBtnCR = 2131433764;
			// aapt resource value: 0x7f0b1925
			public const int myToDateCR = 2131433765;
			// aapt resource value: 0x7f0b1926
			public const int nationalfundtransfer_remark = 2131433766;
			// aapt resource value: 0x7f0b1927
			public const int nationalfundtransfer_status = 2131433767;
			// aapt resource value: 0x7f0b1928
			public const int nav_Cheque = 2131433768;
			// aapt resource value: 0x7f0b1929
			public const int nav_WorkFlow = 2131433769;
			// aapt resource value: 0x7f0b192a
			public const int nav_accounts = 2131433770;
			// aapt resource value: 0x7f0b192b
			public const int nav_accsumdet = 2131433771;
			// aapt resource value: 0x7f0b192c
			public const int nav_billpresentment = 2131433772;
			// aapt resource value: 0x7f0b192d
			public const int nav_card = 2131433773;
			// aapt resource value: 0x7f0b192e
			public const int nav_group_task = 2131433774;
			// aapt resource value: 0x7f0b192f
			public const int nav_item_exchange_rates = 2131433775;
			// aapt resource value: 0x7f0b1930
			public const int nav_item_profile_setting = 2131433776;
			// aapt resource value: 0x7f0b1931
			public const int nav_main = 2131433777;
			// aapt resource value: 0x7f0b1932
			public const int nav_overview = 2131433778;
			// aapt resource value: 0x7f0b1933
			public const int nav_placeholder_back = 2131433779;
			// aapt resource value: 0x7f0b1934
			public const int nav_quickChequeId = 2131433780;
			// aapt resource value: 0x7f0b1935
			public const int nav_task_inbox = 2131433781;
			// aapt resource value: 0x7f0b1936
			public const int nav_view1 = 2131433782;
			// aapt resource value: 0x7f0b1937
			public const int nav_view_right = 2131433783;
			// aapt resource value: 0x7f0b1938
			public const int nav_viewbar = 2131433784;
			// aapt resource value: 0x7f0b1939
			public const int nav_wallet = 2131433785;
			// aapt resource value: 0x7f0b193a
			public const int navigation = 2131433786;
			// aapt resource value: 0x7f0b193b
			public const int navigation_view = 2131433787;
			// aapt resource value: 0x7f0b193c
			public const int newContainer = 2131433788;
			// aapt resource value: 0x7f0b193d
			public const int npayDuetxv = 2131433789;
			// aapt resource value: 0x7f0b193e
			public const int nvView = 2131433790;
			// aapt resource value: 0x7f0b193f
			public const int obAccountAdditionalStatementRequest = 2131433791;
			// aapt resource value: 0x7f0b1940
			public const int occ_1 = 2131433792;
			// aapt resource value: 0x7f0b1941
			public const int occ_2 = 2131433793;
			// aapt resource value: 0x7f0b1942
			public const int occurence_cycle_time = 2131433794;
			// aapt resource value: 0x7f0b1943
			public const int odBaltxv = 2131433795;
			// aapt resource value: 0x7f0b1944
			public const int offerText = 2131433796;
			// aapt resource value: 0x7f0b1945
			public const int offerbutton = 2131433797;
			// aapt resource value: 0x7f0b1946
			public const int okBTNPaymentCreditCard = 2131433798;
			// aapt resource value: 0x7f0b1947
			public const int okBtn = 2131433799;
			// aapt resource value: 0x7f0b1948
			public const int okButton = 2131433800;
			// aapt resource value: 0x7f0b1949
			public const int okSalaryPaymentCreditCardBTN = 2131433801;
			// aapt resource value: 0x7f0b194a
			public const int opt1 = 2131433802;
			// aapt resource value: 0x7f0b194b
			public const int opt2 = 2131433803;
			// aapt resource value: 0x7f0b194c
			public const int opt_now = 2131433804;
			// aapt resource value: 0x7f0b194d
			public const int opt_recurring = 2131433805;
			// aapt resource value: 0x7f0b194e
			public const int orgFDttxv = 2131433806;
			// aapt resource value: 0x7f0b194f
			public const int orgFibltxv = 2131433807;
			// aapt resource value: 0x7f0b1950
			public const int otCharestxv = 2131433808;
			// aapt resource value: 0x7f0b1951
			public const int otpText = 2131433809;
			// aapt resource value: 0x7f0b1952
			public const int pageTip = 2131433810;
			// aapt resource value: 0x7f0b1953
			public const int page_savingconcept = 2131433811;
			// aapt resource value: 0x7f0b1954
			public const int passwordTxtBox = 2131433812;
			// aapt resource value: 0x7f0b1955
			public const int payAmounttxv = 2131433813;
			// aapt resource value: 0x7f0b1956
			public const int paymentNav = 2131433814;
			// aapt resource value: 0x7f0b1957
			public const int paymentServices = 2131433815;
			// aapt resource value: 0x7f0b1958
			public const int pendingseq = 2131433816;
			// aapt resource value: 0x7f0b1959
			public const int personalBtn = 2131433817;
			// aapt resource value: 0x7f0b195a
			public const int phonenumber = 2131433818;
			// aapt resource value: 0x7f0b195b
			public const int prdTypetxv = 2131433819;
			// aapt resource value: 0x7f0b195c
			public const int proceedButton = 2131433820;
			// aapt resource value: 0x7f0b195d
			public const int prod_item_notfound = 2131433821;
			// aapt resource value: 0x7f0b195e
			public const int programmingLL = 2131433822;
			// aapt resource value: 0x7f0b195f
			public const int progress_ck_check = 2131433823;
			// aapt resource value: 0x7f0b1960
			public const int qrySignleBalance = 2131433824;
			// aapt resource value: 0x7f0b1961
			public const int radioGroup = 2131433825;
			// aapt resource value: 0x7f0b1962
			public const int recurringGroup = 2131433826;
			// aapt resource value: 0x7f0b1963
			public const int recurring_cycle = 2131433827;
			// aapt resource value: 0x7f0b1964
			public const int recurring_cycle_divider = 2131433828;
			// aapt resource value: 0x7f0b1965
			public const int recurring_opt = 2131433829;
			// aapt resource value: 0x7f0b1966
			public const int recyclerView = 2131433830;
			// aapt resource value: 0x7f0b1967
			public const int ref1_title = 2131433831;
			// aapt resource value: 0x7f0b1968
			public const int ref1_value = 2131433832;
			// aapt resource value: 0x7f0b1969
			public const int ref2_title = 2131433833;
			// aapt resource value: 0x7f0b196a
			public const int ref2_value = 2131433834;
			// aapt resource value: 0x7f0b196b
			public const int ref3_title = 2131433835;
			// aapt resource value: 0x7f0b196c
			public const int ref3_value = 2131433836;
			// aapt resource value: 0x7f0b196d
			public const int ref4_title = 2131433837;
			// aapt resource value: 0x7f0b196e
			public const int ref4_value = 2131433838;
			// aapt resource value: 0x7f0b196f
			public const int ref5_title = 2131433839;
			// aapt resource value: 0x7f0b1970
			public const int ref5_value = 2131433840;
			// aapt resource value: 0x7f0b1971
			public const int ref_layout_1 = 2131433841;
			// aapt resource value: 0x7f0b1972
			public const int ref_layout_2 = 2131433842;
			// aapt resource value: 0x7f0b1973
			public const int ref_layout_3 = 2131433843;
			// aapt resource value: 0x7f0b1974
			public const int ref_layout_4 = 2131433844;
			// aapt resource value: 0x7f0b1975
			public const int requestButton = 2131433845;
			// aapt resource value: 0x7f0b1976
			public const int resultViewList = 2131433846;
			// aapt resource value: 0x7f0b1977
			public const int retriveTextView = 2131433847;
			// aapt resource value: 0x7f0b1978
			public const int sdk_btn_OK = 2131433848;
			// aapt resource value: 0x7f0b1979
			public const int sdk_btn_confirm = 2131433849;
			// aapt resource value: 0x7f0b197a
			public const int sdk_btn_done = 2131433850;
			// aapt resource value: 0x7f0b197b
			public const int sdk_et_confirm_token = 2131433851;
			// aapt resource value: 0x7f0b197c
			public const int sdk_et_email1 = 2131433852;
			// aapt resource value: 0x7f0b197d
			public const int sdk_et_email2 = 2131433853;
			// aapt resource value: 0x7f0b197e
			public const int sdk_et_token = 2131433854;
			// aapt resource value: 0x7f0b197f
			public const int sdk_tv_pwdSetMessage = 2131433855;
			// aapt resource value: 0x7f0b1980
			public const int searchBtn = 2131433856;
			// aapt resource value: 0x7f0b1981
			public const int searchLL = 2131433857;
			// aapt resource value: 0x7f0b1982
			public const int searchrefno = 2131433858;
			// aapt resource value: 0x7f0b1983
			public const int selectDebitingLoanAccount = 2131433859;
			// aapt resource value: 0x7f0b1984
			public const int selectLoanPaymentAccount = 2131433860;
			// aapt resource value: 0x7f0b1985
			public const int selectLoanRepaymentType = 2131433861;
			// aapt resource value: 0x7f0b1986
			public const int serviceText = 2131433862;
			// aapt resource value: 0x7f0b1987
			public const int sessionDuration_R = 2131433863;
			// aapt resource value: 0x7f0b1988
			public const int showBtn = 2131433864;
			// aapt resource value: 0x7f0b1989
			public const int sliding_tabs = 2131433865;
			// aapt resource value: 0x7f0b198a
			public const int sourceAccountText = 2131433866;
			// aapt resource value: 0x7f0b198b
			public const int sp_action = 2131433867;
			// aapt resource value: 0x7f0b198c
			public const int sp_reroute = 2131433868;
			// aapt resource value: 0x7f0b198d
			public const int spinner = 2131433869;
			// aapt resource value: 0x7f0b198e
			public const int spinner1 = 2131433870;
			// aapt resource value: 0x7f0b198f
			public const int spinner2 = 2131433871;
			// aapt resource value: 0x7f0b1990
			public const int spinner3 = 2131433872;
			// aapt resource value: 0x7f0b1991
			public const int spinnerBillerName = 2131433873;
			// aapt resource value: 0x7f0b1992
			public const int spinnerBillerStatus = 2131433874;
			// aapt resource value: 0x7f0b1993
			public const int spinnerQuantity = 2131433875;
			// aapt resource value: 0x7f0b1994
			public const int step1Title = 2131433876;
			// aapt resource value: 0x7f0b1995
			public const int stminfo_account_no_input = 2131433877;
			// aapt resource value: 0x7f0b1996
			public const int stminfo_date_from_input = 2131433878;
			// aapt resource value: 0x7f0b1997
			public const int stminfo_date_to_input = 2131433879;
			// aapt resource value: 0x7f0b1998
			public const int stminfo_option_01 = 2131433880;
			// aapt resource value: 0x7f0b1999
			public const int stminfo_option_02 = 2131433881;
			// aapt resource value: 0x7f0b199a
			public const int stopChequeBookRequest = 2131433882;
			// aapt resource value: 0x7f0b199b
			public const int stopchqcharges = 2131433883;
			// aapt resource value: 0x7f0b199c
			public const int stopchqcurrectoperativeacc = 2131433884;
			// aapt resource value: 0x7f0b199d
			public const int styled_empty_list_prompt = 2131433885;
			// aapt resource value: 0x7f0b199e
			public const int styled_page_title = 2131433886;
			// aapt resource value: 0x7f0b199f
			public const int subcategoryspinner = 2131433887;
			// aapt resource value: 0x7f0b19a0
			public const int subtitle = 2131433888;
			// aapt resource value: 0x7f0b19a1
			public const int subtitleapp = 2131433889;
			// aapt resource value: 0x7f0b19a2
			public const int tabLayout = 2131433890;
			// aapt resource value: 0x7f0b19a3
			public const int tabs = 2131433891;
			// aapt resource value: 0x7f0b19a4
			public const int taskMonitoring = 2131433892;
			// aapt resource value: 0x7f0b19a5
			public const int termsAndConditionsTextView = 2131433893;
			// aapt resource value: 0x7f0b19a6
			public const int textTitle = 2131433894;
			// aapt resource value: 0x7f0b19a7
			public const int textView = 2131433895;
			// aapt resource value: 0x7f0b19a8
			public const int textView19 = 2131433896;
			// aapt resource value: 0x7f0b19a9
			public const int textView20 = 2131433897;
			// aapt resource value: 0x7f0b19aa
			public const int textView22 = 2131433898;
			// aapt resource value: 0x7f0b19ab
			public const int textView_transactionCurrency = 2131433899;
			// aapt resource value: 0x7f0b19ac
			public const int titleTextView = 2131433900;
			// aapt resource value: 0x7f0b19ad
			public const int titlespinner3 = 2131433901;
			// aapt resource value: 0x7f0b19ae
			public const int toAccountSpinnerCR = 2131433902;
			// aapt resource value: 0x7f0b19af
			public const int tool_bar_sub_title = 2131433903;
			// aapt resource value: 0x7f0b19b0
			public const int tool_bar_title = 2131433904;
			// aapt resource value: 0x7f0b19b1
			public const int toolbar_arrow_back_icon = 2131433905;
			// aapt resource value: 0x7f0b19b2
			public const int toolbar_title = 2131433906;
			// aapt resource value: 0x7f0b19b3
			public const int toolbar_title_language = 2131433907;
			// aapt resource value: 0x7f0b19b4
			public const int top_title = 2131433908;
			// aapt resource value: 0x7f0b19b5
			public const int top_title_name = 2131433909;
			// aapt resource value: 0x7f0b19b6
			public const int transactionname = 2131433910;
			// aapt resource value: 0x7f0b19b7
			public const int transfer_end_divider = 2131433911;
			// aapt resource value: 0x7f0b19b8
			public const int transfer_end_hint = 2131433912;
			// aapt resource value: 0x7f0b19b9
			public const int transfer_end_label = 2131433913;
			// aapt resource value: 0x7f0b19ba
			public const int transfer_on_divider = 2131433914;
			// aapt resource value: 0x7f0b19bb
			public const int transfer_on_hint = 2131433915;
			// aapt resource value: 0x7f0b19bc
			public const int transfer_on_label = 2131433916;
			// aapt resource value: 0x7f0b19bd
			public const int tvAppNum = 2131433917;
			// aapt resource value: 0x7f0b19be
			public const int tvCategory = 2131433918;
			// aapt resource value: 0x7f0b19bf
			public const int tvDesc = 2131433919;
			// aapt resource value: 0x7f0b19c0
			public const int tv_account_name = 2131433920;
			// aapt resource value: 0x7f0b19c1
			public const int tv_account_number = 2131433921;
			// aapt resource value: 0x7f0b19c2
			public const int tv_account_status = 2131433922;
			// aapt resource value: 0x7f0b19c3
			public const int tv_autoassign = 2131433923;
			// aapt resource value: 0x7f0b19c4
			public const int tv_branch = 2131433924;
			// aapt resource value: 0x7f0b19c5
			public const int tv_corp_user = 2131433925;
			// aapt resource value: 0x7f0b19c6
			public const int tv_corp_user_random = 2131433926;
			// aapt resource value: 0x7f0b19c7
			public const int tv_current_available = 2131433927;
			// aapt resource value: 0x7f0b19c8
			public const int tv_current_balance = 2131433928;
			// aapt resource value: 0x7f0b19c9
			public const int tv_current_earmarked = 2131433929;
			// aapt resource value: 0x7f0b19ca
			public const int tv_current_naqad_limit = 2131433930;
			// aapt resource value: 0x7f0b19cb
			public const int tv_current_outstanding = 2131433931;
			// aapt resource value: 0x7f0b19cc
			public const int tv_current_pending_clearance = 2131433932;
			// aapt resource value: 0x7f0b19cd
			public const int tv_deposit_date = 2131433933;
			// aapt resource value: 0x7f0b19ce
			public const int tv_deposittype = 2131433934;
			// aapt resource value: 0x7f0b19cf
			public const int tv_detail_currency = 2131433935;
			// aapt resource value: 0x7f0b19d0
			public const int tv_details_type = 2131433936;
			// aapt resource value: 0x7f0b19d1
			public const int tv_email = 2131433937;
			// aapt resource value: 0x7f0b19d2
			public const int tv_location_branches_address = 2131433938;
			// aapt resource value: 0x7f0b19d3
			public const int tv_location_branches_contact_details = 2131433939;
			// aapt resource value: 0x7f0b19d4
			public const int tv_location_branches_name = 2131433940;
			// aapt resource value: 0x7f0b19d5
			public const int tv_location_branches_operation_hrs = 2131433941;
			// aapt resource value: 0x7f0b19d6
			public const int tv_location_type = 2131433942;
			// aapt resource value: 0x7f0b19d7
			public const int tv_min_stmnt_date = 2131433943;
			// aapt resource value: 0x7f0b19d8
			public const int tv_mini_stmnt_index = 2131433944;
			// aapt resource value: 0x7f0b19d9
			public const int tv_singlefunctiontitle = 2131433945;
			// aapt resource value: 0x7f0b19da
			public const int tv_stmt_date = 2131433946;
			// aapt resource value: 0x7f0b19db
			public const int tv_tempdata1 = 2131433947;
			// aapt resource value: 0x7f0b19dc
			public const int tv_timeofquote = 2131433948;
			// aapt resource value: 0x7f0b19dd
			public const int tv_title = 2131433949;
			// aapt resource value: 0x7f0b19de
			public const int tv_version = 2131433950;
			// aapt resource value: 0x7f0b19df
			public const int txtAmountCy = 2131433951;
			// aapt resource value: 0x7f0b19e0
			public const int txtCategory = 2131433952;
			// aapt resource value: 0x7f0b19e1
			public const int txtChequeNumber = 2131433953;
			// aapt resource value: 0x7f0b19e2
			public const int txtData = 2131433954;
			// aapt resource value: 0x7f0b19e3
			public const int txtNewPass = 2131433955;
			// aapt resource value: 0x7f0b19e4
			public const int txtOldPass = 2131433956;
			// aapt resource value: 0x7f0b19e5
			public const int txtRangeChequeNumberEnd = 2131433957;
			// aapt resource value: 0x7f0b19e6
			public const int txtRangeChequeNumberStart = 2131433958;
			// aapt resource value: 0x7f0b19e7
			public const int txtRemark = 2131433959;
			// aapt resource value: 0x7f0b19e8
			public const int txtSubCategory = 2131433960;
			// aapt resource value: 0x7f0b19e9
			public const int txtTitle = 2131433961;
			// aapt resource value: 0x7f0b19ea
			public const int txtViewToolbarTitle = 2131433962;
			// aapt resource value: 0x7f0b19eb
			public const int txt_agentbank = 2131433963;
			// aapt resource value: 0x7f0b19ec
			public const int txt_fromdate = 2131433964;
			// aapt resource value: 0x7f0b19ed
			public const int txt_info_1 = 2131433965;
			// aapt resource value: 0x7f0b19ee
			public const int txt_info_2 = 2131433966;
			// aapt resource value: 0x7f0b19ef
			public const int txt_info_3 = 2131433967;
			// aapt resource value: 0x7f0b19f0
			public const int txt_info_4 = 2131433968;
			// aapt resource value: 0x7f0b19f1
			public const int txt_info_5 = 2131433969;
			// aapt resource value: 0x7f0b19f2
			public const int txt_molperson = 2131433970;
			// aapt resource value: 0x7f0b19f3
			public const int txt_routingcode = 2131433971;
			// aapt resource value: 0x7f0b19f4
			public const int txt_salaryvariablecompontent = 2131433972;
			// aapt resource value: 0x7f0b19f5
			public const int txt_todate = 2131433973;
			// aapt resource value: 0x7f0b19f6
			public const int txt_totalSalary = 2131433974;
			// aapt resource value: 0x7f0b19f7
			public const int txtseenDet = 2131433975;
			// aapt resource value: 0x7f0b19f8
			public const int txtsubhead = 2131433976;
			// aapt resource value: 0x7f0b19f9
			public const int txtview_account_balance_amt = 2131433977;
			// aapt resource value: 0x7f0b19fa
			public const int txtview_account_no = 2131433978;
			// aapt resource value: 0x7f0b19fb
			public const int txtview_header = 2131433979;
			// aapt resource value: 0x7f0b19fc
			public const int userNameTxtBox = 2131433980;
			// aapt resource value: 0x7f0b19fd
			public const int valueChequeNo = 2131433981;
			// aapt resource value: 0x7f0b19fe
			public const int valueChequeNoTitle = 2131433982;
			// aapt resource value: 0x7f0b19ff
			public const int valueDate = 2131433983;
			// aapt resource value: 0x7f0b1a00
			public const int valueOrderType = 2131433984;
			// aapt resource value: 0x7f0b1a01
			public const int valueSeries = 2131433985;
			// aapt resource value: 0x7f0b1a02
			public const int valueSeriesTo = 2131433986;
			// aapt resource value: 0x7f0b1a03
			public const int viewPager = 2131433987;
			// aapt resource value: 0x7f0b1a04
			public const int view_header = 2131433988;
			// aapt resource value: 0x7f0b1a05
			public const int viewpager = 2131433989;
			// aapt resource value: 0x7f0b1a06
			public const int vp_title_pager = 2131433990;
			// aapt resource value: 0x7f0b1a07
			public const int withdrawalCurrency = 2131433991;
		}
		public partial class Layout {
			// aapt resource value: 0x7f031800
			public const int AccountSummaryDetails = 2130909184;
			// aapt resource value: 0x7f031801
			public const int Change_Email_Acknoledgement = 2130909185;
			// aapt resource value: 0x7f031802
			public const int Change_Email_Authentication = 2130909186;
			// aapt resource value: 0x7f031803
			public const int Change_Email_License = 2130909187;
			// aapt resource value: 0x7f031804
			public const int CheStatusInq = 2130909188;
			// aapt resource value: 0x7f031805
			public const int ChequeCharges_Layout = 2130909189;
			// aapt resource value: 0x7f031806
			public const int ChequeStatusInquiry1 = 2130909190;
			// aapt resource value: 0x7f031807
			public const int CurrentAccountOrderTaking1 = 2130909191;
			// aapt resource value: 0x7f031808
			public const int CurrentAccountOrderTaking2 = 2130909192;
			// aapt resource value: 0x7f031809
			public const int CurrentAccountOrderTaking3 = 2130909193;
			// aapt resource value: 0x7f03180a
			public const int EmptyLayout = 2130909194;
			// aapt resource value: 0x7f03180b
			public const int Fail_Detail_Layout = 2130909195;
			// aapt resource value: 0x7f03180c
			public const int FileErrorDetailLayout = 2130909196;
			// aapt resource value: 0x7f03180d
			public const int FragmentAccountMenu = 2130909197;
			// aapt resource value: 0x7f03180e
			public const int HorizontalLabelTextFragment = 2130909198;
			// aapt resource value: 0x7f03180f
			public const int HorizontalLabelTextRecyclerRow = 2130909199;
			// aapt resource value: 0x7f031810
			public const int HorizontalSubLabelTextRow = 2130909200;
			// aapt resource value: 0x7f031811
			public const int LTTViewDetailFragment = 2130909201;
			// aapt resource value: 0x7f031812
			public const int LayoutMiniStatement = 2130909202;
			// aapt resource value: 0x7f031813
			public const int LoanRepaymentDetailsLayout = 2130909203;
			// aapt resource value: 0x7f031814
			public const int LoginLayout = 2130909204;
			// aapt resource value: 0x7f031815
			public const int MELROZO_Content_RecentChequeStatusInquiryTwo = 2130909205;
			// aapt resource value: 0x7f031816
			public const int OBApprove_DDBeneInfo_Layout = 2130909206;
			// aapt resource value: 0x7f031817
			public const int OBApprove_DDPaymentDetails_Layout = 2130909207;
			// aapt resource value: 0x7f031818
			public const int OBApprove_DDTransferDetails_Layout = 2130909208;
			// aapt resource value: 0x7f031819
			public const int OTPLayout = 2130909209;
			// aapt resource value: 0x7f03181a
			public const int RayMyTasksLayout = 2130909210;
			// aapt resource value: 0x7f03181b
			public const int RequestChequeReissue = 2130909211;
			// aapt resource value: 0x7f03181c
			public const int SimpleListItem1 = 2130909212;
			// aapt resource value: 0x7f03181d
			public const int TwoTextOneAmount = 2130909213;
			// aapt resource value: 0x7f03181e
			public const int VerticalLabelTextRecyclerRow = 2130909214;
			// aapt resource value: 0x7f03181f
			public const int ViewPagerTabLayout = 2130909215;
			// aapt resource value: 0x7f031820
			public const int activity_change_password = 2130909216;
			// aapt resource value: 0x7f031821
			public const int activity_exchange_rate = 2130909217;
			// aapt resource value: 0x7f031822
			public const int activity_gmap_one = 2130909218;
			// aapt resource value: 0x7f031823
			public const int activity_group_task_list = 2130909219;
			// aapt resource value: 0x7f031824
			public const int activity_loanaccountsdetails = 2130909220;
			// aapt resource value: 0x7f031825
			public const int additional_fee_charges = 2130909221;
			// aapt resource value: 0x7f031826
			public const int additional_fee_charges_single_item = 2130909222;
			// aapt resource value: 0x7f031827
			public const int availableBalance_alert = 2130909223;
			// aapt resource value: 0x7f031828
			public const int back_button = 2130909224;
			// aapt resource value: 0x7f031829
			public const int cdetails = 2130909225;
			// aapt resource value: 0x7f03182a
			public const int chequeServicesList = 2130909226;
			// aapt resource value: 0x7f03182b
			public const int content_dashboard = 2130909227;
			// aapt resource value: 0x7f03182c
			public const int customer_list = 2130909228;
			// aapt resource value: 0x7f03182d
			public const int custspinneritem = 2130909229;
			// aapt resource value: 0x7f03182e
			public const int custspinneritem1 = 2130909230;
			// aapt resource value: 0x7f03182f
			public const int custspinneritemto = 2130909231;
			// aapt resource value: 0x7f031830
			public const int drop_down_textview = 2130909232;
			// aapt resource value: 0x7f031831
			public const int filter_popup = 2130909233;
			// aapt resource value: 0x7f031832
			public const int fixeddepositgroupdetails = 2130909234;
			// aapt resource value: 0x7f031833
			public const int flash_promotion_new_fragment = 2130909235;
			// aapt resource value: 0x7f031834
			public const int fragment_nationalfundtranfer = 2130909236;
			// aapt resource value: 0x7f031835
			public const int gridview = 2130909237;
			// aapt resource value: 0x7f031836
			public const int inbox_detail_layout = 2130909238;
			// aapt resource value: 0x7f031837
			public const int investmenthistory = 2130909239;
			// aapt resource value: 0x7f031838
			public const int layout_BottomButton = 2130909240;
			// aapt resource value: 0x7f031839
			public const int loan_repayment_one = 2130909241;
			// aapt resource value: 0x7f03183a
			public const int main = 2130909242;
			// aapt resource value: 0x7f03183b
			public const int map_view_item = 2130909243;
			// aapt resource value: 0x7f03183c
			public const int ocFavBillPaymentStep1 = 2130909244;
			// aapt resource value: 0x7f03183d
			public const int payment_credit_card_activity1 = 2130909245;
			// aapt resource value: 0x7f03183e
			public const int payment_credit_card_view2 = 2130909246;
			// aapt resource value: 0x7f03183f
			public const int payment_credit_card_view3 = 2130909247;
			// aapt resource value: 0x7f031840
			public const int row_layout = 2130909248;
			// aapt resource value: 0x7f031841
			public const int sdk_forget_password_ackownledgement_message = 2130909249;
			// aapt resource value: 0x7f031842
			public const int sdk_forget_password_step_one = 2130909250;
			// aapt resource value: 0x7f031843
			public const int sdk_forget_password_step_two = 2130909251;
			// aapt resource value: 0x7f031844
			public const int simple_spinner_item = 2130909252;
			// aapt resource value: 0x7f031845
			public const int simple_spinner_item_gone = 2130909253;
			// aapt resource value: 0x7f031846
			public const int specialFileRequestLayout = 2130909254;
			// aapt resource value: 0x7f031847
			public const int toolbar_view = 2130909255;
			// aapt resource value: 0x7f031848
			public const int view_container_my_task_list = 2130909256;
		}
		public partial class String {
			// aapt resource value: 0x7f081800
			public const int AccountNumber = 2131236864;
			// aapt resource value: 0x7f081801
			public const int App_Queue = 2131236865;
			// aapt resource value: 0x7f081802
			public const int BillPresentment = 2131236866;
			// aapt resource value: 0x7f081803
			public const int DialogMessageTitle = 2131236867;
			// aapt resource value: 0x7f081804
			public const int EPGBillPaymentDetailsEP = 2131236868;
			// aapt resource value: 0x7f081805
			public const int EPG_BPS1 = 2131236869;
			// aapt resource value: 0x7f081806
			public const int EPG_BPS2_DTl = 2131236870;
			// aapt resource value: 0x7f081807
			public const int EPG_BPS3 = 2131236871;
			// aapt resource value: 0x7f081808
			public const int ExceptionApprovalPendingStatus = 2131236872;
			// aapt resource value: 0x7f081809
			public const int ListData = 2131236873;
			// aapt resource value: 0x7f08180a
			public const int MBOBJ = 2131236874;
			// aapt resource value: 0x7f08180b
			public const int MSG127 = 2131236875;
			// aapt resource value: 0x7f08180c
			public const int MSG128 = 2131236876;
			// aapt resource value: 0x7f08180d
			public const int OTP_error = 2131236877;
			// aapt resource value: 0x7f08180e
			public const int PasswordMax = 2131236878;
			// aapt resource value: 0x7f08180f
			public const int PasswordMin = 2131236879;
			// aapt resource value: 0x7f081810
			public const int Password_Max = 2131236880;
			// aapt resource value: 0x7f081811
			public const int Password_Min = 2131236881;
			// aapt resource value: 0x7f081812
			public const int RequestQueueServiceName = 2131236882;
			// aapt resource value: 0x7f081813
			public const int SERVICE_LoanRepaymentConfirm = 2131236883;
			// aapt resource value: 0x7f081814
			public const int SYSC0059 = 2131236884;
			// aapt resource value: 0x7f081815
			public const int SelectBillerName = 2131236885;
			// aapt resource value: 0x7f081816
			public const int SelectBillerStatus = 2131236886;
			// aapt resource value: 0x7f081817
			public const int ServiceConfirmation = 2131236887;
			// aapt resource value: 0x7f081818
			public const int ZENREBEX002 = 2131236888;
			// aapt resource value: 0x7f081819
			public const int ZENREBEX045 = 2131236889;
			// aapt resource value: 0x7f08181a
			public const int ZENREBEX083 = 2131236890;
			// aapt resource value: 0x7f08181b
			public const int ZENREBEX084 = 2131236891;
			// aapt resource value: 0x7f08181c
			public const int accCurrency = 2131236892;
			// aapt resource value: 0x7f08181d
			public const int accNo = 2131236893;
			// aapt resource value: 0x7f08181e
			public const int accType = 2131236894;
			// aapt resource value: 0x7f08181f
			public const int acc_summary_balance = 2131236895;
			// aapt resource value: 0x7f081820
			public const int acc_summary_earmarked = 2131236896;
			// aapt resource value: 0x7f081821
			public const int acc_summary_mini_statement_title = 2131236897;
			// aapt resource value: 0x7f081822
			public const int acc_summary_no_transaction = 2131236898;
			// aapt resource value: 0x7f081823
			public const int account_additional_statement_request_header_title = 2131236899;
			// aapt resource value: 0x7f081824
			public const int account_payment_frequency_end_on_date = 2131236900;
			// aapt resource value: 0x7f081825
			public const int accountstatement_header1 = 2131236901;
			// aapt resource value: 0x7f081826
			public const int act_avail_min_bl = 2131236902;
			// aapt resource value: 0x7f081827
			public const int activity_favbillpayment_title = 2131236903;
			// aapt resource value: 0x7f081828
			public const int alert_dialog_confirm_text_label = 2131236904;
			// aapt resource value: 0x7f081829
			public const int alert_ok = 2131236905;
			// aapt resource value: 0x7f08182a
			public const int all = 2131236906;
			// aapt resource value: 0x7f08182b
			public const int approved = 2131236907;
			// aapt resource value: 0x7f08182c
			public const int back = 2131236908;
			// aapt resource value: 0x7f08182d
			public const int bafi_notransaction = 2131236909;
			// aapt resource value: 0x7f08182e
			public const int bafi_transactionCurrency = 2131236910;
			// aapt resource value: 0x7f08182f
			public const int bill_presentment_confirm_header_text_android = 2131236911;
			// aapt resource value: 0x7f081830
			public const int btn_cancel = 2131236912;
			// aapt resource value: 0x7f081831
			public const int btn_yes = 2131236913;
			// aapt resource value: 0x7f081832
			public const int cancel = 2131236914;
			// aapt resource value: 0x7f081833
			public const int change_password = 2131236915;
			// aapt resource value: 0x7f081834
			public const int checkServiceHourDest = 2131236916;
			// aapt resource value: 0x7f081835
			public const int cheqBookNum = 2131236917;
			// aapt resource value: 0x7f081836
			public const int cheqHighNum = 2131236918;
			// aapt resource value: 0x7f081837
			public const int cheqLowNum = 2131236919;
			// aapt resource value: 0x7f081838
			public const int cheqNo = 2131236920;
			// aapt resource value: 0x7f081839
			public const int cheqStatusInq = 2131236921;
			// aapt resource value: 0x7f08183a
			public const int chequeStatus = 2131236922;
			// aapt resource value: 0x7f08183b
			public const int cheque_request_description = 2131236923;
			// aapt resource value: 0x7f08183c
			public const int cheque_request_label = 2131236924;
			// aapt resource value: 0x7f08183d
			public const int cib_login = 2131236925;
			// aapt resource value: 0x7f08183e
			public const int cib_login_title_2 = 2131236926;
			// aapt resource value: 0x7f08183f
			public const int clo_referenceNo = 2131236927;
			// aapt resource value: 0x7f081840
			public const int clo_session_id = 2131236928;
			// aapt resource value: 0x7f081841
			public const int com_chequeInqDetail_req = 2131236929;
			// aapt resource value: 0x7f081842
			public const int complete_registration = 2131236930;
			// aapt resource value: 0x7f081843
			public const int confirm_exit = 2131236931;
			// aapt resource value: 0x7f081844
			public const int cur_account = 2131236932;
			// aapt resource value: 0x7f081845
			public const int description_otp = 2131236933;
			// aapt resource value: 0x7f081846
			public const int dummy_clo_account_name_1 = 2131236934;
			// aapt resource value: 0x7f081847
			public const int dummy_clo_repayment_amount = 2131236935;
			// aapt resource value: 0x7f081848
			public const int epg_bps_ep = 2131236936;
			// aapt resource value: 0x7f081849
			public const int error_empty_cheque = 2131236937;
			// aapt resource value: 0x7f08184a
			public const int error_gmap_enter_city = 2131236938;
			// aapt resource value: 0x7f08184b
			public const int error_occ_empy = 2131236939;
			// aapt resource value: 0x7f08184c
			public const int error_occ_one = 2131236940;
			// aapt resource value: 0x7f08184d
			public const int error_occ_zero = 2131236941;
			// aapt resource value: 0x7f08184e
			public const int error_validation_amt_empty = 2131236942;
			// aapt resource value: 0x7f08184f
			public const int error_validation_recurring_trans_date_one = 2131236943;
			// aapt resource value: 0x7f081850
			public const int error_validation_reference_empty = 2131236944;
			// aapt resource value: 0x7f081851
			public const int exchange_rate = 2131236945;
			// aapt resource value: 0x7f081852
			public const int field_missing = 2131236946;
			// aapt resource value: 0x7f081853
			public const int fixed_deposit = 2131236947;
			// aapt resource value: 0x7f081854
			public const int hint_transfer_amount = 2131236948;
			// aapt resource value: 0x7f081855
			public const int label_transfer_opt_date = 2131236949;
			// aapt resource value: 0x7f081856
			public const int label_transfer_opt_date_recurring = 2131236950;
			// aapt resource value: 0x7f081857
			public const int label_transfer_recurr = 2131236951;
			// aapt resource value: 0x7f081858
			public const int lbl_account_suspened = 2131236952;
			// aapt resource value: 0x7f081859
			public const int lbl_current_account = 2131236953;
			// aapt resource value: 0x7f08185a
			public const int listChequeStatusIntent = 2131236954;
			// aapt resource value: 0x7f08185b
			public const int loan_account = 2131236955;
			// aapt resource value: 0x7f08185d
			public const int login_general_error = 2131236957;
			// aapt resource value: 0x7f08185e
			public const int mapTitle = 2131236958;
			// aapt resource value: 0x7f08185f
			public const int melrozo_pass_word2 = 2131236959;
			// aapt resource value: 0x7f081860
			public const int menu_credit = 2131236960;
			// aapt resource value: 0x7f081861
			public const int menu_debit = 2131236961;
			// aapt resource value: 0x7f081862
			public const int msg_confirmation = 2131236962;
			// aapt resource value: 0x7f081863
			public const int msg_otp = 2131236963;
			// aapt resource value: 0x7f081864
			public const int network_loading_indiactor = 2131236964;
			// aapt resource value: 0x7f081865
			public const int none = 2131236965;
			// aapt resource value: 0x7f081866
			public const int not_connected_to_the_server_en = 2131236966;
			// aapt resource value: 0x7f081867
			public const int ok = 2131236967;
			// aapt resource value: 0x7f081868
			public const int page_title_accounts = 2131236968;
			// aapt resource value: 0x7f081869
			public const int paid = 2131236969;
			// aapt resource value: 0x7f08186a
			public const int password_incorrect = 2131236970;
			// aapt resource value: 0x7f08186b
			public const int payment_type_one_time = 2131236971;
			// aapt resource value: 0x7f08186c
			public const int payment_type_recurring = 2131236972;
			// aapt resource value: 0x7f08186d
			public const int payment_type_regular = 2131236973;
			// aapt resource value: 0x7f08186e
			public const int place_empty = 2131236974;
			// aapt resource value: 0x7f08186f
			public const int place_initial_amount = 2131236975;
			// aapt resource value: 0x7f081870
			public const int pleaseSelect = 2131236976;
			// aapt resource value: 0x7f081871
			public const int processing_fee_charges = 2131236977;
			// aapt resource value: 0x7f081872
			public const int queue_name_api = 2131236978;
			// aapt resource value: 0x7f081873
			public const int rangeChequeNumberEnd = 2131236979;
			// aapt resource value: 0x7f081874
			public const int rangeChequeNumberStart = 2131236980;
			// aapt resource value: 0x7f081875
			public const int reasonIntent = 2131236981;
			// aapt resource value: 0x7f081876
			public const int recurring_by_count = 2131236982;
			// aapt resource value: 0x7f081877
			public const int recurring_by_date = 2131236983;
			// aapt resource value: 0x7f081878
			public const int referenceNo = 2131236984;
			// aapt resource value: 0x7f081879
			public const int regex_transfer_footer = 2131236985;
			// aapt resource value: 0x7f08187a
			public const int rejected = 2131236986;
			// aapt resource value: 0x7f08187b
			public const int required_String = 2131236987;
			// aapt resource value: 0x7f08187c
			public const int rspRefNo = 2131236988;
			// aapt resource value: 0x7f08187d
			public const int rspRepaymentAmt = 2131236989;
			// aapt resource value: 0x7f08187e
			public const int rspResponse = 2131236990;
			// aapt resource value: 0x7f08187f
			public const int rspResponseAdditionData = 2131236991;
			// aapt resource value: 0x7f081880
			public const int rspSessionId = 2131236992;
			// aapt resource value: 0x7f081881
			public const int sav_account = 2131236993;
			// aapt resource value: 0x7f081882
			public const int search_close = 2131236994;
			// aapt resource value: 0x7f081883
			public const int seendet = 2131236995;
			// aapt resource value: 0x7f081884
			public const int sel_account = 2131236996;
			// aapt resource value: 0x7f081885
			public const int selectBiller = 2131236997;
			// aapt resource value: 0x7f081886
			public const int serviceStatus = 2131236998;
			// aapt resource value: 0x7f081887
			public const int service_busy_header_title = 2131236999;
			// aapt resource value: 0x7f081888
			public const int service_busy_message = 2131237000;
			// aapt resource value: 0x7f081889
			public const int service_patience_header_title = 2131237001;
			// aapt resource value: 0x7f08188a
			public const int service_patience_message = 2131237002;
			// aapt resource value: 0x7f08188b
			public const int service_queue_account_enquiry = 2131237003;
			// aapt resource value: 0x7f08188c
			public const int service_queue_fund_transfer_FAVOURITE_BILL = 2131237004;
			// aapt resource value: 0x7f08188d
			public const int service_queue_reply_account_balance = 2131237005;
			// aapt resource value: 0x7f08188e
			public const int service_queue_reply_footer = 2131237006;
			// aapt resource value: 0x7f08188f
			public const int settings_password_criteria_not_match = 2131237007;
			// aapt resource value: 0x7f081890
			public const int settings_password_not_the_same = 2131237008;
			// aapt resource value: 0x7f081891
			public const int stopPayment = 2131237009;
			// aapt resource value: 0x7f081892
			public const int submitChequeBook = 2131237010;
			// aapt resource value: 0x7f081893
			public const int success = 2131237011;
			// aapt resource value: 0x7f081894
			public const int text_footer_stepone = 2131237012;
			// aapt resource value: 0x7f081895
			public const int text_submit_new_approval_task = 2131237013;
			// aapt resource value: 0x7f081896
			public const int text_submit_new_group_task = 2131237014;
			// aapt resource value: 0x7f081897
			public const int title_accsum = 2131237015;
			// aapt resource value: 0x7f081898
			public const int title_activity_gmap_one = 2131237016;
			// aapt resource value: 0x7f081899
			public const int title_chequeServices = 2131237017;
			// aapt resource value: 0x7f08189a
			public const int title_submitRequest = 2131237018;
			// aapt resource value: 0x7f08189c
			public const int transfer_date_exceeded = 2131237020;
			// aapt resource value: 0x7f08189e
			public const int unpaid = 2131237022;
			// aapt resource value: 0x7f08189f
			public const int wf_act_action = 2131237023;
			// aapt resource value: 0x7f0818a0
			public const int wf_act_popup_alert1 = 2131237024;
			// aapt resource value: 0x7f0818a1
			public const int wf_act_proceed = 2131237025;
			// aapt resource value: 0x7f0818a2
			public const int wf_act_status = 2131237026;
			// aapt resource value: 0x7f0818a3
			public const int wf_act_status_complete = 2131237027;
			// aapt resource value: 0x7f0818a4
			public const int wf_act_status_failed = 2131237028;
			// aapt resource value: 0x7f0818a5
			public const int wf_act_title = 2131237029;
			// aapt resource value: 0x7f0818a6
			public const int wf_appname = 2131237030;
			// aapt resource value: 0x7f0818a7
			public const int wf_doc_prefix9 = 2131237031;
			// aapt resource value: 0x7f0818a8
			public const int wf_remarks = 2131237032;
			// aapt resource value: 0x7f0818a9
			public const int wf_username = 2131237033;
		}
		public partial class Style {
			// aapt resource value: 0x7f0a1800
			public const int AlertDialogTheme = 2131367936;
			// aapt resource value: 0x7f0a1801
			public const int DatePickerHoneyCombThemeFix = 2131367937;
		}
		public partial class Styleable {
			public static int[] LoaderIndicator = new int[] {
					2130778112,
					2130778113};
			public const int LoaderIndicator_indicator_name = 0;
			public const int LoaderIndicator_indicator_color = 1;
		}
		// END HELPER_NUMBER 4 BLOCK
		// HELPER_NUMBER 5: added members (0x7fTT1A00 + n; Id from 0x7f0b1A80; Mipmap type 0x7f0d)
		public partial class Animation {
			// aapt resource value: 0x7f041a00
			public const int rotate = 2130975232;
			// aapt resource value: 0x7f041a01
			public const int rotate_45_anti_clock = 2130975233;
			// aapt resource value: 0x7f041a02
			public const int rotate_45_clock = 2130975234;
			// aapt resource value: 0x7f041a03
			public const int rotate_inverted = 2130975235;
		}
		public partial class Color {
			// aapt resource value: 0x7f051a00
			public const int white_color = 2131040768;
		}
		public partial class Dimension {
			// aapt resource value: 0x7f091a00
			public const int divider_height = 2131302912;
		}
		public partial class Drawable {
			// aapt resource value: 0x7f021a00
			public const int Cancel48 = 2130844160;
			// aapt resource value: 0x7f021a01
			public const int btn_finish = 2130844161;
			// aapt resource value: 0x7f021a02
			public const int colorGreyLine = 2130844162;
			// aapt resource value: 0x7f021a03
			public const int ex_downarrow = 2130844163;
			// aapt resource value: 0x7f021a04
			public const int ex_rightarrow = 2130844164;
			// aapt resource value: 0x7f021a05
			public const int faves_details_icon = 2130844165;
			// aapt resource value: 0x7f021a06
			public const int ic_angle_down = 2130844166;
			// aapt resource value: 0x7f021a07
			public const int ic_angle_up = 2130844167;
			// aapt resource value: 0x7f021a08
			public const int p_logo = 2130844168;
			// aapt resource value: 0x7f021a09
			public const int placeholder = 2130844169;
			// aapt resource value: 0x7f021a0a
			public const int text = 2130844170;
		}
		public partial class Id {
			// aapt resource value: 0x7f0b1a80
			public const int AccountNumber = 2131434112;
			// aapt resource value: 0x7f0b1a81
			public const int AddRequestSubsidarySavingAccount = 2131434113;
			// aapt resource value: 0x7f0b1a82
			public const int AppNumber = 2131434114;
			// aapt resource value: 0x7f0b1a83
			public const int BaseLinearView = 2131434115;
			// aapt resource value: 0x7f0b1a84
			public const int BodyView = 2131434116;
			// aapt resource value: 0x7f0b1a85
			public const int CancelBtn = 2131434117;
			// aapt resource value: 0x7f0b1a86
			public const int ChargesContent = 2131434118;
			// aapt resource value: 0x7f0b1a87
			public const int ConfirmBtn = 2131434119;
			// aapt resource value: 0x7f0b1a88
			public const int DebitBalance = 2131434120;
			// aapt resource value: 0x7f0b1a89
			public const int Headline = 2131434121;
			// aapt resource value: 0x7f0b1a8a
			public const int LinearScrollView = 2131434122;
			// aapt resource value: 0x7f0b1a8b
			public const int LinearScroller = 2131434123;
			// aapt resource value: 0x7f0b1a8c
			public const int ResendOTP = 2131434124;
			// aapt resource value: 0x7f0b1a8d
			public const int SMSTV = 2131434125;
			// aapt resource value: 0x7f0b1a8e
			public const int Search = 2131434126;
			// aapt resource value: 0x7f0b1a8f
			public const int SubmitButton = 2131434127;
			// aapt resource value: 0x7f0b1a90
			public const int TaskDetailFrag1_list_view = 2131434128;
			// aapt resource value: 0x7f0b1a91
			public const int TasksListItem_TaskDetail_Data1Txt = 2131434129;
			// aapt resource value: 0x7f0b1a92
			public const int TasksListItem_TaskDetail_Data2Txt = 2131434130;
			// aapt resource value: 0x7f0b1a93
			public const int TasksListItem_TaskDetail_Data3Txt = 2131434131;
			// aapt resource value: 0x7f0b1a94
			public const int TasksListItem_TaskDetail_Data4Txt = 2131434132;
			// aapt resource value: 0x7f0b1a95
			public const int TasksListItem_TaskDetail_Data5Txt = 2131434133;
			// aapt resource value: 0x7f0b1a96
			public const int TasksListItem_TaskDetail_Data6Txt = 2131434134;
			// aapt resource value: 0x7f0b1a97
			public const int TasksListItem_TaskDetail_Title1Txt = 2131434135;
			// aapt resource value: 0x7f0b1a98
			public const int TasksListItem_TaskDetail_Title2Txt = 2131434136;
			// aapt resource value: 0x7f0b1a99
			public const int TasksListItem_TaskDetail_Title3Txt = 2131434137;
			// aapt resource value: 0x7f0b1a9a
			public const int TasksListItem_TaskDetail_Title4Txt = 2131434138;
			// aapt resource value: 0x7f0b1a9b
			public const int TasksListItem_TaskDetail_Title5Txt = 2131434139;
			// aapt resource value: 0x7f0b1a9c
			public const int TasksListItem_TaskDetail_Title6Txt = 2131434140;
			// aapt resource value: 0x7f0b1a9d
			public const int TextViewListeningAmount = 2131434141;
			// aapt resource value: 0x7f0b1a9e
			public const int TextViewListeningScheduleValue = 2131434142;
			// aapt resource value: 0x7f0b1a9f
			public const int TextViewListeningTitle = 2131434143;
			// aapt resource value: 0x7f0b1aa0
			public const int TitleForActivity = 2131434144;
			// aapt resource value: 0x7f0b1aa1
			public const int TxMode = 2131434145;
			// aapt resource value: 0x7f0b1aa2
			public const int TxStatus = 2131434146;
			// aapt resource value: 0x7f0b1aa3
			public const int ViewNavigation = 2131434147;
			// aapt resource value: 0x7f0b1aa4
			public const int ViewPromptObject = 2131434148;
			// aapt resource value: 0x7f0b1aa5
			public const int accountDetails = 2131434149;
			// aapt resource value: 0x7f0b1aa6
			public const int accountLIstView2 = 2131434150;
			// aapt resource value: 0x7f0b1aa7
			public const int accountspinner = 2131434151;
			// aapt resource value: 0x7f0b1aa8
			public const int activityContainer = 2131434152;
			// aapt resource value: 0x7f0b1aa9
			public const int activity_view = 2131434153;
			// aapt resource value: 0x7f0b1aaa
			public const int agreeBtn = 2131434154;
			// aapt resource value: 0x7f0b1aab
			public const int alertImageView = 2131434155;
			// aapt resource value: 0x7f0b1aac
			public const int androidView = 2131434156;
			// aapt resource value: 0x7f0b1aad
			public const int assignedDateValue = 2131434157;
			// aapt resource value: 0x7f0b1aae
			public const int baseLinearLayout = 2131434158;
			// aapt resource value: 0x7f0b1aaf
			public const int baseLinearView = 2131434159;
			// aapt resource value: 0x7f0b1ab0
			public const int bottomBarText = 2131434160;
			// aapt resource value: 0x7f0b1ab1
			public const int btnBell = 2131434161;
			// aapt resource value: 0x7f0b1ab2
			public const int btnDelete = 2131434162;
			// aapt resource value: 0x7f0b1ab3
			public const int btnEdit = 2131434163;
			// aapt resource value: 0x7f0b1ab4
			public const int btnMyProd = 2131434164;
			// aapt resource value: 0x7f0b1ab5
			public const int btnScreen = 2131434165;
			// aapt resource value: 0x7f0b1ab6
			public const int btnSubmit = 2131434166;
			// aapt resource value: 0x7f0b1ab7
			public const int btnUnsubscribe = 2131434167;
			// aapt resource value: 0x7f0b1ab8
			public const int btn_action = 2131434168;
			// aapt resource value: 0x7f0b1ab9
			public const int btn_addStatReq = 2131434169;
			// aapt resource value: 0x7f0b1aba
			public const int btn_forgot_pws = 2131434170;
			// aapt resource value: 0x7f0b1abb
			public const int btn_login = 2131434171;
			// aapt resource value: 0x7f0b1abc
			public const int btn_reroute = 2131434172;
			// aapt resource value: 0x7f0b1abd
			public const int btn_stop_cheque_next = 2131434173;
			// aapt resource value: 0x7f0b1abe
			public const int btntransactions = 2131434174;
			// aapt resource value: 0x7f0b1abf
			public const int but_loan_repayment = 2131434175;
			// aapt resource value: 0x7f0b1ac0
			public const int buttonsend = 2131434176;
			// aapt resource value: 0x7f0b1ac1
			public const int caccountGrpList = 2131434177;
			// aapt resource value: 0x7f0b1ac2
			public const int cancelBtn = 2131434178;
			// aapt resource value: 0x7f0b1ac3
			public const int capEdit = 2131434179;
			// aapt resource value: 0x7f0b1ac4
			public const int cardlinearlayout1 = 2131434180;
			// aapt resource value: 0x7f0b1ac5
			public const int cardlinearlayout2 = 2131434181;
			// aapt resource value: 0x7f0b1ac6
			public const int cardlinearlayout3 = 2131434182;
			// aapt resource value: 0x7f0b1ac7
			public const int cardlinearlayout4 = 2131434183;
			// aapt resource value: 0x7f0b1ac8
			public const int cardlinearlayout5 = 2131434184;
			// aapt resource value: 0x7f0b1ac9
			public const int challenge = 2131434185;
			// aapt resource value: 0x7f0b1aca
			public const int channelSchedule = 2131434186;
			// aapt resource value: 0x7f0b1acb
			public const int chargesLinearlayout = 2131434187;
			// aapt resource value: 0x7f0b1acc
			public const int chargesListview = 2131434188;
			// aapt resource value: 0x7f0b1acd
			public const int checkbilltxt = 2131434189;
			// aapt resource value: 0x7f0b1ace
			public const int chequenum = 2131434190;
			// aapt resource value: 0x7f0b1acf
			public const int click_menu = 2131434191;
			// aapt resource value: 0x7f0b1ad0
			public const int closableMessageHeader = 2131434192;
			// aapt resource value: 0x7f0b1ad1
			public const int closableMessageHeaderBody = 2131434193;
			// aapt resource value: 0x7f0b1ad2
			public const int closableMessageHeaderHideIcon = 2131434194;
			// aapt resource value: 0x7f0b1ad3
			public const int containerLayout = 2131434195;
			// aapt resource value: 0x7f0b1ad4
			public const int content = 2131434196;
			// aapt resource value: 0x7f0b1ad5
			public const int content_bodylayout = 2131434197;
			// aapt resource value: 0x7f0b1ad6
			public const int content_container = 2131434198;
			// aapt resource value: 0x7f0b1ad7
			public const int contractNo = 2131434199;
			// aapt resource value: 0x7f0b1ad8
			public const int creditcard_expandabletile_img_arrow = 2131434200;
			// aapt resource value: 0x7f0b1ad9
			public const int creditcard_expandabletile_layout = 2131434201;
			// aapt resource value: 0x7f0b1ada
			public const int creditcard_expandabletile_layout_card = 2131434202;
			// aapt resource value: 0x7f0b1adb
			public const int creditcard_expandabletile_lv = 2131434203;
			// aapt resource value: 0x7f0b1adc
			public const int currencyValue = 2131434204;
			// aapt resource value: 0x7f0b1add
			public const int customListview = 2131434205;
			// aapt resource value: 0x7f0b1ade
			public const int dateTimeFrom = 2131434206;
			// aapt resource value: 0x7f0b1adf
			public const int dateTimeTo = 2131434207;
			// aapt resource value: 0x7f0b1ae0
			public const int depoType = 2131434208;
			// aapt resource value: 0x7f0b1ae1
			public const int depositAmount = 2131434209;
			// aapt resource value: 0x7f0b1ae2
			public const int depositCCY = 2131434210;
			// aapt resource value: 0x7f0b1ae3
			public const int depositFlag = 2131434211;
			// aapt resource value: 0x7f0b1ae4
			public const int depositTenor = 2131434212;
			// aapt resource value: 0x7f0b1ae5
			public const int depositedDate = 2131434213;
			// aapt resource value: 0x7f0b1ae6
			public const int depositinstruction = 2131434214;
			// aapt resource value: 0x7f0b1ae7
			public const int deposittype = 2131434215;
			// aapt resource value: 0x7f0b1ae8
			public const int drawer_accountsummary = 2131434216;
			// aapt resource value: 0x7f0b1ae9
			public const int eAccountCurrency = 2131434217;
			// aapt resource value: 0x7f0b1aea
			public const int eAccountNumber = 2131434218;
			// aapt resource value: 0x7f0b1aeb
			public const int eAccountStatus = 2131434219;
			// aapt resource value: 0x7f0b1aec
			public const int eAccountType = 2131434220;
			// aapt resource value: 0x7f0b1aed
			public const int eCollectedBalance = 2131434221;
			// aapt resource value: 0x7f0b1aee
			public const int eDateOpen = 2131434222;
			// aapt resource value: 0x7f0b1aef
			public const int eDepositTypeCode = 2131434223;
			// aapt resource value: 0x7f0b1af0
			public const int eLastStatementDate = 2131434224;
			// aapt resource value: 0x7f0b1af1
			public const int eLedgeBalance = 2131434225;
			// aapt resource value: 0x7f0b1af2
			public const int eOverdraftLimit = 2131434226;
			// aapt resource value: 0x7f0b1af3
			public const int edTranxMemo = 2131434227;
			// aapt resource value: 0x7f0b1af4
			public const int edit_stop_cheque_general_remark = 2131434228;
			// aapt resource value: 0x7f0b1af5
			public const int edit_stop_cheque_number = 2131434229;
			// aapt resource value: 0x7f0b1af6
			public const int edit_stop_cheque_range_from = 2131434230;
			// aapt resource value: 0x7f0b1af7
			public const int edit_stop_cheque_range_to = 2131434231;
			// aapt resource value: 0x7f0b1af8
			public const int edit_stop_cheque_single = 2131434232;
			// aapt resource value: 0x7f0b1af9
			public const int edittextend = 2131434233;
			// aapt resource value: 0x7f0b1afa
			public const int edittextstart = 2131434234;
			// aapt resource value: 0x7f0b1afb
			public const int eff_date_lbl = 2131434235;
			// aapt resource value: 0x7f0b1afc
			public const int emptyMiniStatement = 2131434236;
			// aapt resource value: 0x7f0b1afd
			public const int epg = 2131434237;
			// aapt resource value: 0x7f0b1afe
			public const int error_txt = 2131434238;
			// aapt resource value: 0x7f0b1aff
			public const int etAccountName = 2131434239;
			// aapt resource value: 0x7f0b1b00
			public const int etChequeNo = 2131434240;
			// aapt resource value: 0x7f0b1b01
			public const int etMethod = 2131434241;
			// aapt resource value: 0x7f0b1b02
			public const int etReferences = 2131434242;
			// aapt resource value: 0x7f0b1b03
			public const int et_token_number = 2131434243;
			// aapt resource value: 0x7f0b1b04
			public const int expandable_listview = 2131434244;
			// aapt resource value: 0x7f0b1b05
			public const int expandabletile_savings_card = 2131434245;
			// aapt resource value: 0x7f0b1b06
			public const int expandabletile_savings_img_arrow = 2131434246;
			// aapt resource value: 0x7f0b1b07
			public const int expandabletile_savings_layout = 2131434247;
			// aapt resource value: 0x7f0b1b08
			public const int expandabletile_savings_layout_card = 2131434248;
			// aapt resource value: 0x7f0b1b09
			public const int expandabletile_savings_lv = 2131434249;
			// aapt resource value: 0x7f0b1b0a
			public const int fav_imageButton = 2131434250;
			// aapt resource value: 0x7f0b1b0b
			public const int fileTypeValue = 2131434251;
			// aapt resource value: 0x7f0b1b0c
			public const int filter_Text = 2131434252;
			// aapt resource value: 0x7f0b1b0d
			public const int fixedDepositSwipeLayout = 2131434253;
			// aapt resource value: 0x7f0b1b0e
			public const int fixed_expandabletile_img_arrow = 2131434254;
			// aapt resource value: 0x7f0b1b0f
			public const int fixed_expandabletile_layout = 2131434255;
			// aapt resource value: 0x7f0b1b10
			public const int fixed_expandabletile_layout_card = 2131434256;
			// aapt resource value: 0x7f0b1b11
			public const int fixed_expandabletile_lv = 2131434257;
			// aapt resource value: 0x7f0b1b12
			public const int fl_topDetailInfo = 2131434258;
			// aapt resource value: 0x7f0b1b13
			public const int fragment_title_tv = 2131434259;
			// aapt resource value: 0x7f0b1b14
			public const int fromAccountCode = 2131434260;
			// aapt resource value: 0x7f0b1b15
			public const int fromAccountName = 2131434261;
			// aapt resource value: 0x7f0b1b16
			public const int headerTitleLeftIndicatorText = 2131434262;
			// aapt resource value: 0x7f0b1b17
			public const int headerTitleText = 2131434263;
			// aapt resource value: 0x7f0b1b18
			public const int header_lastlogin = 2131434264;
			// aapt resource value: 0x7f0b1b19
			public const int header_text = 2131434265;
			// aapt resource value: 0x7f0b1b1a
			public const int header_titleusername = 2131434266;
			// aapt resource value: 0x7f0b1b1b
			public const int imagebuttoncalend = 2131434267;
			// aapt resource value: 0x7f0b1b1c
			public const int imagebuttoncalstart = 2131434268;
			// aapt resource value: 0x7f0b1b1d
			public const int img3 = 2131434269;
			// aapt resource value: 0x7f0b1b1e
			public const int img4 = 2131434270;
			// aapt resource value: 0x7f0b1b1f
			public const int img5 = 2131434271;
			// aapt resource value: 0x7f0b1b20
			public const int img_fromDate = 2131434272;
			// aapt resource value: 0x7f0b1b21
			public const int img_info = 2131434273;
			// aapt resource value: 0x7f0b1b22
			public const int img_toDate = 2131434274;
			// aapt resource value: 0x7f0b1b23
			public const int inputEditText = 2131434275;
			// aapt resource value: 0x7f0b1b24
			public const int int_rate_lbl = 2131434276;
			// aapt resource value: 0x7f0b1b25
			public const int itemAccountName = 2131434277;
			// aapt resource value: 0x7f0b1b26
			public const int itemAccountNumber = 2131434278;
			// aapt resource value: 0x7f0b1b27
			public const int itemAvalBalance = 2131434279;
			// aapt resource value: 0x7f0b1b28
			public const int lblAddSigningRules = 2131434280;
			// aapt resource value: 0x7f0b1b29
			public const int lbltopBar = 2131434281;
			// aapt resource value: 0x7f0b1b2a
			public const int left_nav = 2131434282;
			// aapt resource value: 0x7f0b1b2b
			public const int left_navigation_view = 2131434283;
			// aapt resource value: 0x7f0b1b2c
			public const int lineAfterTitle = 2131434284;
			// aapt resource value: 0x7f0b1b2d
			public const int linearLayoutMain = 2131434285;
			// aapt resource value: 0x7f0b1b2e
			public const int linearScroller = 2131434286;
			// aapt resource value: 0x7f0b1b2f
			public const int listViewForChequeCharges = 2131434287;
			// aapt resource value: 0x7f0b1b30
			public const int list_view = 2131434288;
			// aapt resource value: 0x7f0b1b31
			public const int ll_forgot = 2131434289;
			// aapt resource value: 0x7f0b1b32
			public const int ll_separator = 2131434290;
			// aapt resource value: 0x7f0b1b33
			public const int loanpay_expandabletile_img_arrow = 2131434291;
			// aapt resource value: 0x7f0b1b34
			public const int loanpay_expandabletile_layout = 2131434292;
			// aapt resource value: 0x7f0b1b35
			public const int loanpay_expandabletile_layout_card = 2131434293;
			// aapt resource value: 0x7f0b1b36
			public const int loanpay_expandabletile_lv = 2131434294;
			// aapt resource value: 0x7f0b1b37
			public const int loanpaymenttxt = 2131434295;
			// aapt resource value: 0x7f0b1b38
			public const int lstCardSchemeChoice = 2131434296;
			// aapt resource value: 0x7f0b1b39
			public const int lstChargesPayment = 2131434297;
			// aapt resource value: 0x7f0b1b3a
			public const int lstMiniStatementHistory = 2131434298;
			// aapt resource value: 0x7f0b1b3b
			public const int lst_approve = 2131434299;
			// aapt resource value: 0x7f0b1b3c
			public const int lvcc = 2131434300;
			// aapt resource value: 0x7f0b1b3d
			public const int lvcurrent = 2131434301;
			// aapt resource value: 0x7f0b1b3e
			public const int lvfixeddeposit = 2131434302;
			// aapt resource value: 0x7f0b1b3f
			public const int lvloan = 2131434303;
			// aapt resource value: 0x7f0b1b40
			public const int lvsavings = 2131434304;
			// aapt resource value: 0x7f0b1b41
			public const int main_container = 2131434305;
			// aapt resource value: 0x7f0b1b42
			public const int mat_date_lbl = 2131434306;
			// aapt resource value: 0x7f0b1b43
			public const int maturityAccNumber = 2131434307;
			// aapt resource value: 0x7f0b1b44
			public const int maturityDetails = 2131434308;
			// aapt resource value: 0x7f0b1b45
			public const int maturity_acc_currency = 2131434309;
			// aapt resource value: 0x7f0b1b46
			public const int maturity_instruction = 2131434310;
			// aapt resource value: 0x7f0b1b47
			public const int maturityinstruction = 2131434311;
			// aapt resource value: 0x7f0b1b48
			public const int menuCheque = 2131434312;
			// aapt resource value: 0x7f0b1b49
			public const int menu_taskMonitoring = 2131434313;
			// aapt resource value: 0x7f0b1b4a
			public const int menu_task_list = 2131434314;
			// aapt resource value: 0x7f0b1b4b
			public const int mini_statement_account_no_text = 2131434315;
			// aapt resource value: 0x7f0b1b4c
			public const int mini_statement_account_type_text = 2131434316;
			// aapt resource value: 0x7f0b1b4d
			public const int mini_statement_list = 2131434317;
			// aapt resource value: 0x7f0b1b4e
			public const int mnuRequests = 2131434318;
			// aapt resource value: 0x7f0b1b4f
			public const int movieButton = 2131434319;
			// aapt resource value: 0x7f0b1b50
			public const int my_task_detail_list = 2131434320;
			// aapt resource value: 0x7f0b1b51
			public const int myviewpager = 2131434321;
			// aapt resource value: 0x7f0b1b52
			public const int navView = 2131434322;
			// aapt resource value: 0x7f0b1b53
			public const int nav_5 = 2131434323;
			// aapt resource value: 0x7f0b1b54
			public const int nav_Subsidary_Accounts = 2131434324;
			// aapt resource value: 0x7f0b1b55
			public const int nav_Subsidary_Single_Accounts = 2131434325;
			// aapt resource value: 0x7f0b1b56
			public const int nav_View = 2131434326;
			// aapt resource value: 0x7f0b1b57
			public const int nav_company = 2131434327;
			// aapt resource value: 0x7f0b1b58
			public const int nav_dashboard = 2131434328;
			// aapt resource value: 0x7f0b1b59
			public const int nav_menuitem1 = 2131434329;
			// aapt resource value: 0x7f0b1b5a
			public const int nav_menuitem2 = 2131434330;
			// aapt resource value: 0x7f0b1b5b
			public const int nav_monitoring_task = 2131434331;
			// aapt resource value: 0x7f0b1b5c
			public const int nav_pay_credit_card = 2131434332;
			// aapt resource value: 0x7f0b1b5d
			public const int nav_reskMgmt = 2131434333;
			// aapt resource value: 0x7f0b1b5e
			public const int nav_service_request = 2131434334;
			// aapt resource value: 0x7f0b1b5f
			public const int nav_settings = 2131434335;
			// aapt resource value: 0x7f0b1b60
			public const int nav_transfer = 2131434336;
			// aapt resource value: 0x7f0b1b61
			public const int nav_view_menu = 2131434337;
			// aapt resource value: 0x7f0b1b62
			public const int navigationView = 2131434338;
			// aapt resource value: 0x7f0b1b63
			public const int navigationview = 2131434339;
			// aapt resource value: 0x7f0b1b64
			public const int noitems1 = 2131434340;
			// aapt resource value: 0x7f0b1b65
			public const int noitems2 = 2131434341;
			// aapt resource value: 0x7f0b1b66
			public const int noitems3 = 2131434342;
			// aapt resource value: 0x7f0b1b67
			public const int noitems4 = 2131434343;
			// aapt resource value: 0x7f0b1b68
			public const int noitems5 = 2131434344;
			// aapt resource value: 0x7f0b1b69
			public const int overDraftInterestRate = 2131434345;
			// aapt resource value: 0x7f0b1b6a
			public const int overdraftMaturityDate = 2131434346;
			// aapt resource value: 0x7f0b1b6b
			public const int page_title = 2131434347;
			// aapt resource value: 0x7f0b1b6c
			public const int pay_transfer = 2131434348;
			// aapt resource value: 0x7f0b1b6d
			public const int payloantxt = 2131434349;
			// aapt resource value: 0x7f0b1b6e
			public const int perform_action_3 = 2131434350;
			// aapt resource value: 0x7f0b1b6f
			public const int perform_action_4 = 2131434351;
			// aapt resource value: 0x7f0b1b70
			public const int principalCCY = 2131434352;
			// aapt resource value: 0x7f0b1b71
			public const int promoter_name = 2131434353;
			// aapt resource value: 0x7f0b1b72
			public const int purchaseHistory = 2131434354;
			// aapt resource value: 0x7f0b1b73
			public const int radio_range_cheque = 2131434355;
			// aapt resource value: 0x7f0b1b74
			public const int radio_single_cheque = 2131434356;
			// aapt resource value: 0x7f0b1b75
			public const int rangeOfCheckNumber = 2131434357;
			// aapt resource value: 0x7f0b1b76
			public const int rb_forward = 2131434358;
			// aapt resource value: 0x7f0b1b77
			public const int rb_hold = 2131434359;
			// aapt resource value: 0x7f0b1b78
			public const int recordLabel = 2131434360;
			// aapt resource value: 0x7f0b1b79
			public const int refNoValue = 2131434361;
			// aapt resource value: 0x7f0b1b7a
			public const int rejectButton = 2131434362;
			// aapt resource value: 0x7f0b1b7b
			public const int remberMeCheckBox = 2131434363;
			// aapt resource value: 0x7f0b1b7c
			public const int requestType = 2131434364;
			// aapt resource value: 0x7f0b1b7d
			public const int rl_content = 2131434365;
			// aapt resource value: 0x7f0b1b7e
			public const int servicechangetxt = 2131434366;
			// aapt resource value: 0x7f0b1b7f
			public const int sp_stop_cheque_account_number = 2131434367;
			// aapt resource value: 0x7f0b1b80
			public const int sp_stop_cheque_reasons = 2131434368;
			// aapt resource value: 0x7f0b1b81
			public const int spinnerCompany = 2131434369;
			// aapt resource value: 0x7f0b1b82
			public const int splashimageBackground = 2131434370;
			// aapt resource value: 0x7f0b1b83
			public const int statementAccountsList = 2131434371;
			// aapt resource value: 0x7f0b1b84
			public const int stopChqAcknowledgement = 2131434372;
			// aapt resource value: 0x7f0b1b85
			public const int taskCategorySpinner = 2131434373;
			// aapt resource value: 0x7f0b1b86
			public const int taskSubCategorySpinner = 2131434374;
			// aapt resource value: 0x7f0b1b87
			public const int taskValue = 2131434375;
			// aapt resource value: 0x7f0b1b88
			public const int task_list_completed = 2131434376;
			// aapt resource value: 0x7f0b1b89
			public const int task_list_need_approval = 2131434377;
			// aapt resource value: 0x7f0b1b8a
			public const int task_list_ongoing = 2131434378;
			// aapt resource value: 0x7f0b1b8b
			public const int task_list_view = 2131434379;
			// aapt resource value: 0x7f0b1b8c
			public const int tdaccounttoname = 2131434380;
			// aapt resource value: 0x7f0b1b8d
			public const int tdaccounttonumber = 2131434381;
			// aapt resource value: 0x7f0b1b8e
			public const int tdcurrencycode = 2131434382;
			// aapt resource value: 0x7f0b1b8f
			public const int tdcurrencycode0 = 2131434383;
			// aapt resource value: 0x7f0b1b90
			public const int tdcurrencycode2 = 2131434384;
			// aapt resource value: 0x7f0b1b91
			public const int tdcurrencycode3 = 2131434385;
			// aapt resource value: 0x7f0b1b92
			public const int tdmonths = 2131434386;
			// aapt resource value: 0x7f0b1b93
			public const int templateId = 2131434387;
			// aapt resource value: 0x7f0b1b94
			public const int templateName = 2131434388;
			// aapt resource value: 0x7f0b1b95
			public const int textViewHeaderTitle = 2131434389;
			// aapt resource value: 0x7f0b1b96
			public const int text_stop_cheque_range_from = 2131434390;
			// aapt resource value: 0x7f0b1b97
			public const int text_stop_cheque_range_to = 2131434391;
			// aapt resource value: 0x7f0b1b98
			public const int text_stop_cheque_single = 2131434392;
			// aapt resource value: 0x7f0b1b99
			public const int tncText = 2131434393;
			// aapt resource value: 0x7f0b1b9a
			public const int toAccountName = 2131434394;
			// aapt resource value: 0x7f0b1b9b
			public const int toAccountName0 = 2131434395;
			// aapt resource value: 0x7f0b1b9c
			public const int toAccountNumber = 2131434396;
			// aapt resource value: 0x7f0b1b9d
			public const int toCurrencyCode = 2131434397;
			// aapt resource value: 0x7f0b1b9e
			public const int toamount0 = 2131434398;
			// aapt resource value: 0x7f0b1b9f
			public const int toamount1 = 2131434399;
			// aapt resource value: 0x7f0b1ba0
			public const int toamount2 = 2131434400;
			// aapt resource value: 0x7f0b1ba1
			public const int transferCASA = 2131434401;
			// aapt resource value: 0x7f0b1ba2
			public const int transferLn = 2131434402;
			// aapt resource value: 0x7f0b1ba3
			public const int transfer_expandabletile_img_arrow = 2131434403;
			// aapt resource value: 0x7f0b1ba4
			public const int transfer_expandabletile_layout = 2131434404;
			// aapt resource value: 0x7f0b1ba5
			public const int transfer_expandabletile_layout_card = 2131434405;
			// aapt resource value: 0x7f0b1ba6
			public const int transfer_expandabletile_lv = 2131434406;
			// aapt resource value: 0x7f0b1ba7
			public const int tvAccountName = 2131434407;
			// aapt resource value: 0x7f0b1ba8
			public const int tvAmount = 2131434408;
			// aapt resource value: 0x7f0b1ba9
			public const int tvBalance = 2131434409;
			// aapt resource value: 0x7f0b1baa
			public const int tvConversionText = 2131434410;
			// aapt resource value: 0x7f0b1bab
			public const int tvGroupBalance = 2131434411;
			// aapt resource value: 0x7f0b1bac
			public const int tvGroupInterestEarn = 2131434412;
			// aapt resource value: 0x7f0b1bad
			public const int tvTitleHeader = 2131434413;
			// aapt resource value: 0x7f0b1bae
			public const int tvTotal = 2131434414;
			// aapt resource value: 0x7f0b1baf
			public const int tv_action = 2131434415;
			// aapt resource value: 0x7f0b1bb0
			public const int tv_activtyTitle = 2131434416;
			// aapt resource value: 0x7f0b1bb1
			public const int tv_address = 2131434417;
			// aapt resource value: 0x7f0b1bb2
			public const int tv_company_name = 2131434418;
			// aapt resource value: 0x7f0b1bb3
			public const int tv_company_number = 2131434419;
			// aapt resource value: 0x7f0b1bb4
			public const int tv_cutoff_time = 2131434420;
			// aapt resource value: 0x7f0b1bb5
			public const int tv_file_name = 2131434421;
			// aapt resource value: 0x7f0b1bb6
			public const int tv_file_status = 2131434422;
			// aapt resource value: 0x7f0b1bb7
			public const int tv_footer_accList = 2131434423;
			// aapt resource value: 0x7f0b1bb8
			public const int tv_footer_stetements = 2131434424;
			// aapt resource value: 0x7f0b1bb9
			public const int tv_header = 2131434425;
			// aapt resource value: 0x7f0b1bba
			public const int tv_header_lbl = 2131434426;
			// aapt resource value: 0x7f0b1bbb
			public const int tv_labelKey = 2131434427;
			// aapt resource value: 0x7f0b1bbc
			public const int tv_number_of_instructions = 2131434428;
			// aapt resource value: 0x7f0b1bbd
			public const int tv_procBy = 2131434429;
			// aapt resource value: 0x7f0b1bbe
			public const int tv_reset = 2131434430;
			// aapt resource value: 0x7f0b1bbf
			public const int tv_screen_label = 2131434431;
			// aapt resource value: 0x7f0b1bc0
			public const int tv_status = 2131434432;
			// aapt resource value: 0x7f0b1bc1
			public const int tv_stetement_lbl = 2131434433;
			// aapt resource value: 0x7f0b1bc2
			public const int tv_task = 2131434434;
			// aapt resource value: 0x7f0b1bc3
			public const int tv_total_transaction_amount = 2131434435;
			// aapt resource value: 0x7f0b1bc4
			public const int tv_uplDt = 2131434436;
			// aapt resource value: 0x7f0b1bc5
			public const int tv_uplRemk = 2131434437;
			// aapt resource value: 0x7f0b1bc6
			public const int tv_value = 2131434438;
			// aapt resource value: 0x7f0b1bc7
			public const int txtTaskCategory = 2131434439;
			// aapt resource value: 0x7f0b1bc8
			public const int txtTaskNote = 2131434440;
			// aapt resource value: 0x7f0b1bc9
			public const int txtTaskNum = 2131434441;
			// aapt resource value: 0x7f0b1bca
			public const int txtTaskProdName = 2131434442;
			// aapt resource value: 0x7f0b1bcb
			public const int txtTaskStatus = 2131434443;
			// aapt resource value: 0x7f0b1bcc
			public const int txtViewTDAmount = 2131434444;
			// aapt resource value: 0x7f0b1bcd
			public const int txtViewTDProduct = 2131434445;
			// aapt resource value: 0x7f0b1bce
			public const int txtViewTDRate = 2131434446;
			// aapt resource value: 0x7f0b1bcf
			public const int txt_header = 2131434447;
			// aapt resource value: 0x7f0b1bd0
			public const int txt_noitem = 2131434448;
			// aapt resource value: 0x7f0b1bd1
			public const int txtaccountnumber = 2131434449;
			// aapt resource value: 0x7f0b1bd2
			public const int txtactionbartitle = 2131434450;
			// aapt resource value: 0x7f0b1bd3
			public const int txtcreditcardRnewalDateNumber = 2131434451;
			// aapt resource value: 0x7f0b1bd4
			public const int txtproofmessage = 2131434452;
			// aapt resource value: 0x7f0b1bd5
			public const int typeValue = 2131434453;
			// aapt resource value: 0x7f0b1bd6
			public const int updateButton = 2131434454;
			// aapt resource value: 0x7f0b1bd7
			public const int userid = 2131434455;
			// aapt resource value: 0x7f0b1bd8
			public const int version_code = 2131434456;
			// aapt resource value: 0x7f0b1bd9
			public const int viewDetailButton = 2131434457;
			// aapt resource value: 0x7f0b1bda
			public const int viewHistoryButton = 2131434458;
		}
		public partial class Layout {
			// aapt resource value: 0x7f031a00
			public const int AccountDetailCreditOrLoanCardAdapter = 2130909696;
			// aapt resource value: 0x7f031a01
			public const int AccountLoanCardview = 2130909697;
			// aapt resource value: 0x7f031a02
			public const int AccountStatement = 2130909698;
			// aapt resource value: 0x7f031a03
			public const int ActionFooter = 2130909699;
			// aapt resource value: 0x7f031a04
			public const int BalanceEnquery = 2130909700;
			// aapt resource value: 0x7f031a05
			public const int CardSchemeChoiceLayout = 2130909701;
			// aapt resource value: 0x7f031a06
			public const int ChannelSchedulingListItem = 2130909702;
			// aapt resource value: 0x7f031a07
			public const int CorpToken = 2130909703;
			// aapt resource value: 0x7f031a08
			public const int FixedDepositListItem = 2130909704;
			// aapt resource value: 0x7f031a09
			public const int Headers_DualButton_SwipeRefreshLayout = 2130909705;
			// aapt resource value: 0x7f031a0a
			public const int MELROZO_Content_StopChequeStepTwo = 2130909706;
			// aapt resource value: 0x7f031a0b
			public const int MELROZO_SplashScreenActivity = 2130909707;
			// aapt resource value: 0x7f031a0c
			public const int PaymentTransferConfirm = 2130909708;
			// aapt resource value: 0x7f031a0d
			public const int SimpleLabelAndAmount = 2130909709;
			// aapt resource value: 0x7f031a0e
			public const int SimpleLabelAndText = 2130909710;
			// aapt resource value: 0x7f031a0f
			public const int Statements = 2130909711;
			// aapt resource value: 0x7f031a10
			public const int StopChequeQuestion = 2130909712;
			// aapt resource value: 0x7f031a11
			public const int SubsidarySavingAccountAdditionalStatementRequest = 2130909713;
			// aapt resource value: 0x7f031a12
			public const int SubsidarySavingAccountsDetails = 2130909714;
			// aapt resource value: 0x7f031a13
			public const int SubsidiaryAccountLayout = 2130909715;
			// aapt resource value: 0x7f031a14
			public const int Task = 2130909716;
			// aapt resource value: 0x7f031a15
			public const int TaskDetailFrag1 = 2130909717;
			// aapt resource value: 0x7f031a16
			public const int TaskDetailMain = 2130909718;
			// aapt resource value: 0x7f031a17
			public const int TaskMonitoringExpandReject = 2130909719;
			// aapt resource value: 0x7f031a18
			public const int TaskMonitoringTaskDetailsScreen = 2130909720;
			// aapt resource value: 0x7f031a19
			public const int TasksListItem_TaskDetail = 2130909721;
			// aapt resource value: 0x7f031a1a
			public const int TermsAndConditions = 2130909722;
			// aapt resource value: 0x7f031a1b
			public const int TimeDepositDetailFragmentLayout = 2130909723;
			// aapt resource value: 0x7f031a1c
			public const int TransferDetailFragmentLayout = 2130909724;
			// aapt resource value: 0x7f031a1d
			public const int VerticalLabelTextFragment = 2130909725;
			// aapt resource value: 0x7f031a1e
			public const int activity_mini_statement_header = 2130909726;
			// aapt resource value: 0x7f031a1f
			public const int activity_pager = 2130909727;
			// aapt resource value: 0x7f031a20
			public const int activity_saving_account_mini_statement = 2130909728;
			// aapt resource value: 0x7f031a21
			public const int content_splash = 2130909729;
			// aapt resource value: 0x7f031a22
			public const int fragment_accountsummary_savings = 2130909730;
			// aapt resource value: 0x7f031a23
			public const int fragment_depositdetail = 2130909731;
			// aapt resource value: 0x7f031a24
			public const int layout_BaseData = 2130909732;
			// aapt resource value: 0x7f031a25
			public const int miniStatementLayout = 2130909733;
			// aapt resource value: 0x7f031a26
			public const int paymentServicesList = 2130909734;
			// aapt resource value: 0x7f031a27
			public const int savingacc_additional_statement_request = 2130909735;
			// aapt resource value: 0x7f031a28
			public const int savingacc_additional_statement_request_spinner = 2130909736;
			// aapt resource value: 0x7f031a29
			public const int savingaccountdetails = 2130909737;
			// aapt resource value: 0x7f031a2a
			public const int subsidary_creditcard_detailslayout = 2130909738;
			// aapt resource value: 0x7f031a2b
			public const int subsidary_creditcard_transactions_screen = 2130909739;
			// aapt resource value: 0x7f031a2c
			public const int subsidary_fixeddeposit_details = 2130909740;
			// aapt resource value: 0x7f031a2d
			public const int subsidary_statement_request_layout = 2130909741;
			// aapt resource value: 0x7f031a2e
			public const int task_monitoring_activity = 2130909742;
			// aapt resource value: 0x7f031a2f
			public const int task_monitoring_single_item = 2130909743;
			// aapt resource value: 0x7f031a30
			public const int timeDepositionDetails = 2130909744;
			// aapt resource value: 0x7f031a31
			public const int time_deposit_product_detail = 2130909745;
			// aapt resource value: 0x7f031a32
			public const int transaction_category_spniner_item_view = 2130909746;
			// aapt resource value: 0x7f031a33
			public const int transfer = 2130909747;
			// aapt resource value: 0x7f031a34
			public const int upload_file_status_list = 2130909748;
			// aapt resource value: 0x7f031a35
			public const int view_container_beneficiary_details = 2130909749;
			// aapt resource value: 0x7f031a36
			public const int view_container_list = 2130909750;
			// aapt resource value: 0x7f031a37
			public const int view_setting = 2130909751;
			// aapt resource value: 0x7f031a38
			public const int view_upload_file = 2130909752;
			// aapt resource value: 0x7f031a39
			public const int zenrebex_favorrite_admin_spinner_item = 2130909753;
			// aapt resource value: 0x7f031a3a
			public const int zenrebex_favorrite_admin_spinner_item_dropdown = 2130909754;
			// aapt resource value: 0x7f031a3b
			public const int zenrebex_spinner_item_dropdown = 2130909755;
			// aapt resource value: 0x7f031a3c
			public const int zenrebex_spinner_item_dropdown_checked = 2130909756;
			// aapt resource value: 0x7f031a3d
			public const int zenrebex_spinner_item_list = 2130909757;
		}
		public partial class Mipmap {
			// aapt resource value: 0x7f0d1a00
			public const int triangle = 2131565056;
			// aapt resource value: 0x7f0d1a01
			public const int triangle_down_1 = 2131565057;
		}
		public partial class Raw {
			// aapt resource value: 0x7f061a00
			public const int zalraria = 2131106304;
		}
		public partial class String {
			// aapt resource value: 0x7f081a00
			public const int MBConfirm = 2131237376;
			// aapt resource value: 0x7f081a01
			public const int SHOWLOADER = 2131237377;
			// aapt resource value: 0x7f081a02
			public const int Subsidary_Account = 2131237378;
			// aapt resource value: 0x7f081a03
			public const int UserID = 2131237379;
			// aapt resource value: 0x7f081a04
			public const int accFinac = 2131237380;
			// aapt resource value: 0x7f081a05
			public const int alert = 2131237381;
			// aapt resource value: 0x7f081a06
			public const int back_to_task_monitorin = 2131237382;
			// aapt resource value: 0x7f081a07
			public const int challengeType = 2131237383;
			// aapt resource value: 0x7f081a08
			public const int cheqBookSeq = 2131237384;
			// aapt resource value: 0x7f081a09
			public const int cheqNumber = 2131237385;
			// aapt resource value: 0x7f081a0a
			public const int cib_sign_tc = 2131237386;
			// aapt resource value: 0x7f081a0b
			public const int common_action = 2131237387;
			// aapt resource value: 0x7f081a0c
			public const int common_remark = 2131237388;
			// aapt resource value: 0x7f081a0d
			public const int common_updatedDateTime = 2131237389;
			// aapt resource value: 0x7f081a0e
			public const int confirmRequestType = 2131237390;
			// aapt resource value: 0x7f081a0f
			public const int dialogOk = 2131237391;
			// aapt resource value: 0x7f081a10
			public const int getAutobillpaymentDetails = 2131237392;
			// aapt resource value: 0x7f081a11
			public const int getEPGTransactionList = 2131237393;
			// aapt resource value: 0x7f081a12
			public const int getFavBilldetails = 2131237394;
			// aapt resource value: 0x7f081a13
			public const int getLoanRepayment = 2131237395;
			// aapt resource value: 0x7f081a14
			public const int history = 2131237396;
			// aapt resource value: 0x7f081a15
			public const int ob_token_valid = 2131237397;
			// aapt resource value: 0x7f081a16
			public const int ob_token_valid_message = 2131237398;
			// aapt resource value: 0x7f081a17
			public const int processed_by = 2131237399;
			// aapt resource value: 0x7f081a18
			public const int progressMessage_LoadPageContent = 2131237400;
			// aapt resource value: 0x7f081a19
			public const int search_selectcity = 2131237401;
			// aapt resource value: 0x7f081a1a
			public const int space0 = 2131237402;
			// aapt resource value: 0x7f081a1b
			public const int stopChqAcknowledgement = 2131237403;
			// aapt resource value: 0x7f081a1c
			public const int submitted_to = 2131237404;
			// aapt resource value: 0x7f081a1d
			public const int titleServiceLoanRepayment = 2131237405;
			// aapt resource value: 0x7f081a1e
			public const int titleServicesAuto = 2131237406;
			// aapt resource value: 0x7f081a1f
			public const int titleServicesBill = 2131237407;
			// aapt resource value: 0x7f081a20
			public const int titleServicesEPG = 2131237408;
			// aapt resource value: 0x7f081a21
			public const int title_bill_services = 2131237409;
			// aapt resource value: 0x7f081a22
			public const int transfer = 2131237410;
			// aapt resource value: 0x7f081a23
			public const int userID = 2131237411;
			// aapt resource value: 0x7f081a24
			public const int var_colon = 2131237412;
			// aapt resource value: 0x7f081a25
			public const int var_noFavouriteFound = 2131237413;
			// aapt resource value: 0x7f081a26
			public const int var_proceed = 2131237414;
			// aapt resource value: 0x7f081a27
			public const int wf_doc_prefix3 = 2131237415;
			// aapt resource value: 0x7f081a28
			public const int wf_doc_prefix7 = 2131237416;
			// aapt resource value: 0x7f081a29
			public const int taskform = 2131237417;
		}
		// END HELPER_NUMBER 5 BLOCK
		// HELPER_NUMBER 12 BLOCK (bill payments)
		public partial class Id {
			// aapt resource value: 0x7f0b2800
			public const int opt_regular = 2131437568;
		}
		public partial class Layout {
			// aapt resource value: 0x7f032800
			public const int BillPresentmentDetails = 2130913280;
		}
		public partial class Menu {
			// aapt resource value: 0x7f0f2800
			public const int payment_drawer = 2131699712;
		}
		public partial class String {
			// aapt resource value: 0x7f082800
			public const int EPGBillPaymentConfirmEP = 2131240960;
		}
		// END HELPER_NUMBER 12 BLOCK
		// HELPER_NUMBER 11 BLOCK (transfers)
		public partial class String {
			// aapt resource value: 0x7f082600
			public const int transfer_now = 2131240448;
			// aapt resource value: 0x7f082601
			public const int transfer_later = 2131240449;
			// aapt resource value: 0x7f082602
			public const int transfer_repeat = 2131240450;
			// aapt resource value: 0x7f082603
			public const int transfer_every = 2131240451;
			// aapt resource value: 0x7f082604
			public const int transfer_special_rate = 2131240452;
			// aapt resource value: 0x7f082605
			public const int transfer_submit = 2131240453;
		}
		// END HELPER_NUMBER 11 BLOCK
		public partial class Styleable {
			
			private Styleable() {
			}
		}
}
}
#pragma warning restore 1591
