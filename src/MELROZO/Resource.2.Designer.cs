#pragma warning disable 1591

namespace MELROZO {
	
	
	public partial class Resource {
		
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
	}
}
#pragma warning restore 1591
