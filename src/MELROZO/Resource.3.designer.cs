#pragma warning disable 1591

namespace MELROZO {
	public partial class Resource {
		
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
	}
}
#pragma warning restore 1591
