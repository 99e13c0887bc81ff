#pragma warning disable 1591

namespace WhoCalls.Droid {
	
	
	/// <summary>
	///  Fake class to generate an R.cs file definition. This removes a build time error that doesn't affect runtime.
	/// </summary>
	public partial class Resource {
		
		public partial class String {
			
			// aapt resource value: 0x7f0f01b0
			public const int AddToContacts = 2131296688;
			
			// aapt resource value: 0x7f0f01aa
			public const int AppName = 2131296682;
			
			// aapt resource value: 0x7f0f01b5
			public const int CacheClearBody = 2131296693;
			
			// aapt resource value: 0x7f0f01b4
			public const int CacheClearHeader = 2131296692;
			
			// aapt resource value: 0x7f0f01ad
			public const int CallBack = 2131296685;
			
			// aapt resource value: 0x7f0f01ab
			public const int DetectingPhone = 2131296683;
			
			// aapt resource value: 0x7f0f01af
			public const int MarkAsNotSpam = 2131296687;
			
			// aapt resource value: 0x7f0f01ae
			public const int MarkAsSpam = 2131296686;
			
			// aapt resource value: 0x7f0f01b2
			public const int MoreInfo = 2131296690;
			
			// aapt resource value: 0x7f0f01b7
			public const int MoveHintText = 2131296695;
			
			// aapt resource value: 0x7f0f01ac
			public const int PhoneDetectionFailed = 2131296684;
			
			// aapt resource value: 0x7f0f01b6
			public const int ProvidePopupPermission = 2131296694;
			
			// aapt resource value: 0x7f0f01b3
			public const int SendMessage = 2131296691;
			
			// aapt resource value: 0x7f0f01b1
			public const int WebSearch = 2131296689;
			
			// aapt resource value: 0x7f0f0046
			public const int abc_action_bar_home_description = 2131296326;
			
			// aapt resource value: 0x7f0f0047
			public const int abc_action_bar_up_description = 2131296327;
			
			// aapt resource value: 0x7f0f0048
			public const int abc_action_menu_overflow_description = 2131296328;
			
			// aapt resource value: 0x7f0f0049
			public const int abc_action_mode_done = 2131296329;
			
			// aapt resource value: 0x7f0f004a
			public const int abc_activity_chooser_view_see_all = 2131296330;
			
			// aapt resource value: 0x7f0f004b
			public const int abc_activitychooserview_choose_application = 2131296331;
			
			// aapt resource value: 0x7f0f004c
			public const int abc_capital_off = 2131296332;
			
			// aapt resource value: 0x7f0f004d
			public const int abc_capital_on = 2131296333;
			
			// aapt resource value: 0x7f0f0058
			public const int abc_font_family_body_1_material = 2131296344;
			
			// aapt resource value: 0x7f0f0059
			public const int abc_font_family_body_2_material = 2131296345;
			
			// aapt resource value: 0x7f0f005a
			public const int abc_font_family_button_material = 2131296346;
			
			// aapt resource value: 0x7f0f005b
			public const int abc_font_family_caption_material = 2131296347;
			
			// aapt resource value: 0x7f0f005c
			public const int abc_font_family_display_1_material = 2131296348;
			
			// aapt resource value: 0x7f0f005d
			public const int abc_font_family_display_2_material = 2131296349;
			
			// aapt resource value: 0x7f0f005e
			public const int abc_font_family_display_3_material = 2131296350;
			
			// aapt resource value: 0x7f0f005f
			public const int abc_font_family_display_4_material = 2131296351;
			
			// aapt resource value: 0x7f0f0060
			public const int abc_font_family_headline_material = 2131296352;
			
			// aapt resource value: 0x7f0f0061
			public const int abc_font_family_menu_material = 2131296353;
			
			// aapt resource value: 0x7f0f0062
			public const int abc_font_family_subhead_material = 2131296354;
			
			// aapt resource value: 0x7f0f0063
			public const int abc_font_family_title_material = 2131296355;
			
			// aapt resource value: 0x7f0f004e
			public const int abc_search_hint = 2131296334;
			
			// aapt resource value: 0x7f0f004f
			public const int abc_searchview_description_clear = 2131296335;
			
			// aapt resource value: 0x7f0f0050
			public const int abc_searchview_description_query = 2131296336;
			
			// aapt resource value: 0x7f0f0051
			public const int abc_searchview_description_search = 2131296337;
			
			// aapt resource value: 0x7f0f0052
			public const int abc_searchview_description_submit = 2131296338;
			
			// aapt resource value: 0x7f0f0053
			public const int abc_searchview_description_voice = 2131296339;
			
			// aapt resource value: 0x7f0f0054
			public const int abc_shareactionprovider_share_with = 2131296340;
			
			// aapt resource value: 0x7f0f0055
			public const int abc_shareactionprovider_share_with_application = 2131296341;
			
			// aapt resource value: 0x7f0f0056
			public const int abc_toolbar_collapse_description = 2131296342;
			
			// aapt resource value: 0x7f0f006e
			public const int about_additional = 2131296366;
			
			// aapt resource value: 0x7f0f006f
			public const int about_agreements = 2131296367;
			
			// aapt resource value: 0x7f0f0070
			public const int about_contact_technical_support = 2131296368;
			
			// aapt resource value: 0x7f0f0071
			public const int about_main_copyright = 2131296369;
			
			// aapt resource value: 0x7f0f00c7
			public const int about_main_copyright_copy_from_legacy_ui_kit = 2131296455;
			
			// aapt resource value: 0x7f0f0072
			public const int about_main_copyright_non_eur = 2131296370;
			
			// aapt resource value: 0x7f0f0073
			public const int about_other_apps_from_daldario_lab = 2131296371;
			
			// aapt resource value: 0x7f0f00c8
			public const int about_screen_agreements = 2131296456;
			
			// aapt resource value: 0x7f0f00c9
			public const int about_screen_agreements_list_eula_base = 2131296457;
			
			// aapt resource value: 0x7f0f00ca
			public const int about_screen_agreements_list_pp = 2131296458;
			
			// aapt resource value: 0x7f0f00cb
			public const int about_screen_agreements_list_third_party_code = 2131296459;
			
			// aapt resource value: 0x7f0f00cc
			public const int about_screen_app_name = 2131296460;
			
			// aapt resource value: 0x7f0f00cd
			public const int about_screen_description = 2131296461;
			
			// aapt resource value: 0x7f0f00ce
			public const int about_screen_make_review = 2131296462;
			
			// aapt resource value: 0x7f0f00cf
			public const int about_screen_name = 2131296463;
			
			// aapt resource value: 0x7f0f00d0
			public const int about_screen_other_apps_from_daldario_lab = 2131296464;
			
			// aapt resource value: 0x7f0f00d1
			public const int about_screen_should_not_be_spam = 2131296465;
			
			// aapt resource value: 0x7f0f00d2
			public const int about_screen_version = 2131296466;
			
			// aapt resource value: 0x7f0f0074
			public const int additional_info_button_copy = 2131296372;
			
			// aapt resource value: 0x7f0f0075
			public const int additional_info_dialog_message_body = 2131296373;
			
			// aapt resource value: 0x7f0f00d3
			public const int ads_offline_db_expired = 2131296467;
			
			// aapt resource value: 0x7f0f00d4
			public const int ads_offline_db_trial = 2131296468;
			
			// aapt resource value: 0x7f0f0076
			public const int all_confirm = 2131296374;
			
			// aapt resource value: 0x7f0f0077
			public const int all_next = 2131296375;
			
			// aapt resource value: 0x7f0f0078
			public const int all_settings = 2131296376;
			
			// aapt resource value: 0x7f0f0079
			public const int all_show_condition = 2131296377;
			
			// aapt resource value: 0x7f0f007a
			public const int all_skip = 2131296378;
			
			// aapt resource value: 0x7f0f007b
			public const int all_turn_off = 2131296379;
			
			// aapt resource value: 0x7f0f007c
			public const int all_turn_on = 2131296380;
			
			// aapt resource value: 0x7f0f007d
			public const int app_name = 2131296381;
			
			// aapt resource value: 0x7f0f0064
			public const int appbar_scrolling_view_behavior = 2131296356;
			
			// aapt resource value: 0x7f0f0065
			public const int bottom_sheet_behavior = 2131296357;
			
			// aapt resource value: 0x7f0f007e
			public const int btn_create_account = 2131296382;
			
			// aapt resource value: 0x7f0f007f
			public const int btn_login = 2131296383;
			
			// aapt resource value: 0x7f0f00d5
			public const int call_log_alert_license_incorrect_time = 2131296469;
			
			// aapt resource value: 0x7f0f00d6
			public const int call_log_alert_license_invalid = 2131296470;
			
			// aapt resource value: 0x7f0f00d7
			public const int call_log_alert_license_renewal_failed = 2131296471;
			
			// aapt resource value: 0x7f0f00d8
			public const int call_log_alert_license_too_many_devices = 2131296472;
			
			// aapt resource value: 0x7f0f00d9
			public const int call_log_alert_offline_db_not_enough_space = 2131296473;
			
			// aapt resource value: 0x7f0f00da
			public const int call_log_alert_offline_db_outdated = 2131296474;
			
			// aapt resource value: 0x7f0f00db
			public const int call_log_alert_offline_db_update_failed = 2131296475;
			
			// aapt resource value: 0x7f0f00dc
			public const int call_log_current_date = 2131296476;
			
			// aapt resource value: 0x7f0f00dd
			public const int call_log_empty_state_description = 2131296477;
			
			// aapt resource value: 0x7f0f00de
			public const int call_log_from_contacts_description = 2131296478;
			
			// aapt resource value: 0x7f0f00df
			public const int call_log_permission_state_btn = 2131296479;
			
			// aapt resource value: 0x7f0f00e0
			public const int call_log_permission_state_description = 2131296480;
			
			// aapt resource value: 0x7f0f00e1
			public const int call_log_private_caller_name = 2131296481;
			
			// aapt resource value: 0x7f0f00e2
			public const int call_log_verdict_from_contacts = 2131296482;
			
			// aapt resource value: 0x7f0f00e3
			public const int call_log_verdict_global_spam = 2131296483;
			
			// aapt resource value: 0x7f0f00e4
			public const int call_log_verdict_local_spam = 2131296484;
			
			// aapt resource value: 0x7f0f00e5
			public const int call_log_verdict_not_spam = 2131296485;
			
			// aapt resource value: 0x7f0f00e6
			public const int call_log_yesterday_date = 2131296486;
			
			// aapt resource value: 0x7f0f0066
			public const int character_counter_pattern = 2131296358;
			
			// aapt resource value: 0x7f0f001a
			public const int com_facebook_device_auth_instructions = 2131296282;
			
			// aapt resource value: 0x7f0f001b
			public const int com_facebook_image_download_unknown_error = 2131296283;
			
			// aapt resource value: 0x7f0f001c
			public const int com_facebook_internet_permission_error_message = 2131296284;
			
			// aapt resource value: 0x7f0f001d
			public const int com_facebook_internet_permission_error_title = 2131296285;
			
			// aapt resource value: 0x7f0f001e
			public const int com_facebook_like_button_liked = 2131296286;
			
			// aapt resource value: 0x7f0f001f
			public const int com_facebook_like_button_not_liked = 2131296287;
			
			// aapt resource value: 0x7f0f0020
			public const int com_facebook_loading = 2131296288;
			
			// aapt resource value: 0x7f0f0021
			public const int com_facebook_loginview_cancel_action = 2131296289;
			
			// aapt resource value: 0x7f0f0022
			public const int com_facebook_loginview_log_in_button = 2131296290;
			
			// aapt resource value: 0x7f0f0023
			public const int com_facebook_loginview_log_in_button_continue = 2131296291;
			
			// aapt resource value: 0x7f0f0024
			public const int com_facebook_loginview_log_in_button_long = 2131296292;
			
			// aapt resource value: 0x7f0f0025
			public const int com_facebook_loginview_log_out_action = 2131296293;
			
			// aapt resource value: 0x7f0f0026
			public const int com_facebook_loginview_log_out_button = 2131296294;
			
			// aapt resource value: 0x7f0f0027
			public const int com_facebook_loginview_logged_in_as = 2131296295;
			
			// aapt resource value: 0x7f0f0028
			public const int com_facebook_loginview_logged_in_using_facebook = 2131296296;
			
			// aapt resource value: 0x7f0f0029
			public const int com_facebook_send_button_text = 2131296297;
			
			// aapt resource value: 0x7f0f002a
			public const int com_facebook_share_button_text = 2131296298;
			
			// aapt resource value: 0x7f0f002b
			public const int com_facebook_smart_device_instructions = 2131296299;
			
			// aapt resource value: 0x7f0f002c
			public const int com_facebook_smart_device_instructions_or = 2131296300;
			
			// aapt resource value: 0x7f0f002d
			public const int com_facebook_smart_login_confirmation_cancel = 2131296301;
			
			// aapt resource value: 0x7f0f002e
			public const int com_facebook_smart_login_confirmation_continue_as = 2131296302;
			
			// aapt resource value: 0x7f0f002f
			public const int com_facebook_smart_login_confirmation_title = 2131296303;
			
			// aapt resource value: 0x7f0f0030
			public const int com_facebook_tooltip_default = 2131296304;
			
			// aapt resource value: 0x7f0f0008
			public const int common_google_play_services_enable_button = 2131296264;
			
			// aapt resource value: 0x7f0f0009
			public const int common_google_play_services_enable_text = 2131296265;
			
			// aapt resource value: 0x7f0f000a
			public const int common_google_play_services_enable_title = 2131296266;
			
			// aapt resource value: 0x7f0f000b
			public const int common_google_play_services_install_button = 2131296267;
			
			// aapt resource value: 0x7f0f000c
			public const int common_google_play_services_install_text = 2131296268;
			
			// aapt resource value: 0x7f0f000d
			public const int common_google_play_services_install_title = 2131296269;
			
			// aapt resource value: 0x7f0f000e
			public const int common_google_play_services_notification_ticker = 2131296270;
			
			// aapt resource value: 0x7f0f0007
			public const int common_google_play_services_unknown_issue = 2131296263;
			
			// aapt resource value: 0x7f0f000f
			public const int common_google_play_services_unsupported_text = 2131296271;
			
			// aapt resource value: 0x7f0f0010
			public const int common_google_play_services_update_button = 2131296272;
			
			// aapt resource value: 0x7f0f0011
			public const int common_google_play_services_update_text = 2131296273;
			
			// aapt resource value: 0x7f0f0012
			public const int common_google_play_services_update_title = 2131296274;
			
			// aapt resource value: 0x7f0f0013
			public const int common_google_play_services_updating_text = 2131296275;
			
			// aapt resource value: 0x7f0f0014
			public const int common_google_play_services_wear_update_text = 2131296276;
			
			// aapt resource value: 0x7f0f0015
			public const int common_open_on_phone = 2131296277;
			
			// aapt resource value: 0x7f0f0016
			public const int common_signin_button_text = 2131296278;
			
			// aapt resource value: 0x7f0f0017
			public const int common_signin_button_text_long = 2131296279;
			
			// aapt resource value: 0x7f0f0080
			public const int create_my_daldario = 2131296384;
			
			// aapt resource value: 0x7f0f0081
			public const int create_my_daldario_agree_privacy_policy_checkbox = 2131296385;
			
			// aapt resource value: 0x7f0f0082
			public const int create_my_daldario_news_checkbox = 2131296386;
			
			// aapt resource value: 0x7f0f0002
			public const int default_web_client_id = 2131296258;
			
			// aapt resource value: 0x7f0f00e7
			public const int empty = 2131296487;
			
			// aapt resource value: 0x7f0f00e8
			public const int error_browser_not_found = 2131296488;
			
			// aapt resource value: 0x7f0f00e9
			public const int error_copied_to_clipboard = 2131296489;
			
			// aapt resource value: 0x7f0f00ea
			public const int error_mail_client_not_found = 2131296490;
			
			// aapt resource value: 0x7f0f0083
			public const int eula_toolbar_text = 2131296387;
			
			// aapt resource value: 0x7f0f0018
			public const int fcm_fallback_notification_channel_label = 2131296280;
			
			// aapt resource value: 0x7f0f0003
			public const int firebase_database_url = 2131296259;
			
			// aapt resource value: 0x7f0f0084
			public const int forget_password = 2131296388;
			
			// aapt resource value: 0x7f0f00eb
			public const int frw_eula_listing_title = 2131296491;
			
			// aapt resource value: 0x7f0f00ec
			public const int frw_eula_logo = 2131296492;
			
			// aapt resource value: 0x7f0f00ed
			public const int frw_incompatible_app_instruction = 2131296493;
			
			// aapt resource value: 0x7f0f00ee
			public const int frw_incompatible_app_instruction_title = 2131296494;
			
			// aapt resource value: 0x7f0f00ef
			public const int frw_license_description = 2131296495;
			
			// aapt resource value: 0x7f0f00f0
			public const int frw_license_description_clickable = 2131296496;
			
			// aapt resource value: 0x7f0f00f1
			public const int frw_permisson_contacts_description = 2131296497;
			
			// aapt resource value: 0x7f0f00f2
			public const int frw_permisson_contacts_logo = 2131296498;
			
			// aapt resource value: 0x7f0f00f3
			public const int frw_permisson_explanation_description_call_log = 2131296499;
			
			// aapt resource value: 0x7f0f00f4
			public const int frw_permisson_explanation_description_contact = 2131296500;
			
			// aapt resource value: 0x7f0f00f5
			public const int frw_permisson_explanation_description_header_call_log = 2131296501;
			
			// aapt resource value: 0x7f0f00f6
			public const int frw_permisson_explanation_description_header_contact = 2131296502;
			
			// aapt resource value: 0x7f0f00f7
			public const int frw_permisson_explanation_description_header_phone = 2131296503;
			
			// aapt resource value: 0x7f0f00f8
			public const int frw_permisson_explanation_description_phone = 2131296504;
			
			// aapt resource value: 0x7f0f00f9
			public const int frw_permisson_explanation_howto_1 = 2131296505;
			
			// aapt resource value: 0x7f0f00fa
			public const int frw_permisson_explanation_howto_2 = 2131296506;
			
			// aapt resource value: 0x7f0f00fb
			public const int frw_permisson_explanation_howto_3 = 2131296507;
			
			// aapt resource value: 0x7f0f00fc
			public const int frw_permisson_explanation_howto_3_on_android_p = 2131296508;
			
			// aapt resource value: 0x7f0f00fd
			public const int frw_permisson_explanation_howto_4 = 2131296509;
			
			// aapt resource value: 0x7f0f00fe
			public const int frw_permisson_explanation_howto_header = 2131296510;
			
			// aapt resource value: 0x7f0f00ff
			public const int frw_permisson_explanation_logo = 2131296511;
			
			// aapt resource value: 0x7f0f0100
			public const int frw_permisson_phone_description = 2131296512;
			
			// aapt resource value: 0x7f0f0101
			public const int frw_permisson_phone_logo = 2131296513;
			
			// aapt resource value: 0x7f0f0102
			public const int frw_permisson_popup_description = 2131296514;
			
			// aapt resource value: 0x7f0f0103
			public const int frw_permisson_popup_logo = 2131296515;
			
			// aapt resource value: 0x7f0f0104
			public const int frw_pre_m_description = 2131296516;
			
			// aapt resource value: 0x7f0f0105
			public const int frw_pre_m_logo = 2131296517;
			
			// aapt resource value: 0x7f0f0000
			public const int gcm_defaultSenderId = 2131296256;
			
			// aapt resource value: 0x7f0f0004
			public const int google_api_key = 2131296260;
			
			// aapt resource value: 0x7f0f0001
			public const int google_app_id = 2131296257;
			
			// aapt resource value: 0x7f0f0005
			public const int google_crash_reporting_api_key = 2131296261;
			
			// aapt resource value: 0x7f0f0006
			public const int google_storage_bucket = 2131296262;
			
			// aapt resource value: 0x7f0f0085
			public const int gdpr_accept_eula_privacy_policy_describing = 2131296389;
			
			// aapt resource value: 0x7f0f0086
			public const int gdpr_accept_eula_term_and_condition = 2131296390;
			
			// aapt resource value: 0x7f0f0087
			public const int gdpr_accept_eula_title = 2131296391;
			
			// aapt resource value: 0x7f0f0088
			public const int gdpr_terms_and_conditions_data_provision_base = 2131296392;
			
			// aapt resource value: 0x7f0f0089
			public const int gdpr_terms_and_conditions_data_provision_marketing = 2131296393;
			
			// aapt resource value: 0x7f0f008a
			public const int gdpr_terms_and_conditions_data_provision_protection = 2131296394;
			
			// aapt resource value: 0x7f0f008b
			public const int gdpr_terms_and_conditions_data_provision_turned_off = 2131296395;
			
			// aapt resource value: 0x7f0f008c
			public const int gdpr_terms_and_conditions_data_provision_turned_on = 2131296396;
			
			// aapt resource value: 0x7f0f008d
			public const int gdpr_terms_and_conditions_marketing_title = 2131296397;
			
			// aapt resource value: 0x7f0f008e
			public const int gdpr_terms_and_conditions_optional_text = 2131296398;
			
			// aapt resource value: 0x7f0f008f
			public const int gdpr_terms_and_conditions_protection_title = 2131296399;
			
			// aapt resource value: 0x7f0f0090
			public const int gdpr_terms_and_conditions_title = 2131296400;
			
			// aapt resource value: 0x7f0f0091
			public const int gdpr_terms_and_conditions_updated_title = 2131296401;
			
			// aapt resource value: 0x7f0f0092
			public const int gdpr_upgrade_welcome_screen_title = 2131296402;
			
			// aapt resource value: 0x7f0f0093
			public const int gdpr_welcome_screen_bottom_text = 2131296403;
			
			// aapt resource value: 0x7f0f0094
			public const int gdpr_welcome_screen_non_gdpr_text_2 = 2131296404;
			
			// aapt resource value: 0x7f0f0095
			public const int gdpr_welcome_screen_non_gdpr_text_3 = 2131296405;
			
			// aapt resource value: 0x7f0f0096
			public const int gdpr_welcome_screen_non_gdpr_text_license_agreement = 2131296406;
			
			// aapt resource value: 0x7f0f0097
			public const int gdpr_welcome_screen_non_gdpr_text_license_data_provision = 2131296407;
			
			// aapt resource value: 0x7f0f0098
			public const int gdpr_welcome_screen_non_gdpr_text_license_privacy_policy = 2131296408;
			
			// aapt resource value: 0x7f0f0099
			public const int gdpr_welcome_screen_title = 2131296409;
			
			// aapt resource value: 0x7f0f006d
			public const int hold_app_bar_behavior = 2131296365;
			
			// aapt resource value: 0x7f0f009a
			public const int hint_device_name = 2131296410;
			
			// aapt resource value: 0x7f0f009b
			public const int hint_email = 2131296411;
			
			// aapt resource value: 0x7f0f009c
			public const int hint_password = 2131296412;
			
			// aapt resource value: 0x7f0f009d
			public const int hint_repeat_password = 2131296413;
			
			// aapt resource value: 0x7f0f009e
			public const int internet_required = 2131296414;
			
			// aapt resource value: 0x7f0f009f
			public const int internet_required_action = 2131296415;
			
			// aapt resource value: 0x7f0f00a0
			public const int kl_done_text = 2131296416;
			
			// aapt resource value: 0x7f0f00a1
			public const int kl_rate_us_rate_confirm = 2131296417;
			
			// aapt resource value: 0x7f0f00a2
			public const int kl_rate_us_rate_later = 2131296418;
			
			// aapt resource value: 0x7f0f00a3
			public const int kl_skip_text = 2131296419;
			
			// aapt resource value: 0x7f0f00a4
			public const int kl_wizard_settings = 2131296420;
			
			// aapt resource value: 0x7f0f00c6
			public const int library_name = 2131296454;
			
			// aapt resource value: 0x7f0f0106
			public const int license_activation_dialog_button = 2131296518;
			
			// aapt resource value: 0x7f0f0107
			public const int license_activation_dialog_message = 2131296519;
			
			// aapt resource value: 0x7f0f0108
			public const int license_description_header_no_adds = 2131296520;
			
			// aapt resource value: 0x7f0f0109
			public const int license_description_header_offline = 2131296521;
			
			// aapt resource value: 0x7f0f010a
			public const int license_description_no_adds = 2131296522;
			
			// aapt resource value: 0x7f0f010b
			public const int license_description_offline = 2131296523;
			
			// aapt resource value: 0x7f0f00a5
			public const int license_expiration_summary = 2131296421;
			
			// aapt resource value: 0x7f0f010c
			public const int license_expired_message_subject = 2131296524;
			
			// aapt resource value: 0x7f0f010d
			public const int license_expired_message_text = 2131296525;
			
			// aapt resource value: 0x7f0f010e
			public const int license_explanation = 2131296526;
			
			// aapt resource value: 0x7f0f010f
			public const int license_info_btn_text_active = 2131296527;
			
			// aapt resource value: 0x7f0f0110
			public const int license_info_btn_text_incorrect_time = 2131296528;
			
			// aapt resource value: 0x7f0f0111
			public const int license_info_btn_text_invalid = 2131296529;
			
			// aapt resource value: 0x7f0f0112
			public const int license_info_btn_text_number_of_devices = 2131296530;
			
			// aapt resource value: 0x7f0f0113
			public const int license_info_btn_text_renewal_failed = 2131296531;
			
			// aapt resource value: 0x7f0f0114
			public const int license_info_description_active = 2131296532;
			
			// aapt resource value: 0x7f0f0115
			public const int license_info_description_incorrect_time = 2131296533;
			
			// aapt resource value: 0x7f0f0116
			public const int license_info_description_number_of_devices = 2131296534;
			
			// aapt resource value: 0x7f0f0117
			public const int license_info_title_active = 2131296535;
			
			// aapt resource value: 0x7f0f0118
			public const int license_info_title_incorrect_time = 2131296536;
			
			// aapt resource value: 0x7f0f0119
			public const int license_info_title_invalid = 2131296537;
			
			// aapt resource value: 0x7f0f011a
			public const int license_info_title_number_of_devices = 2131296538;
			
			// aapt resource value: 0x7f0f011b
			public const int license_info_title_renewal_failed = 2131296539;
			
			// aapt resource value: 0x7f0f011c
			public const int license_info_toolbar = 2131296540;
			
			// aapt resource value: 0x7f0f011d
			public const int license_notification_expired_text = 2131296541;
			
			// aapt resource value: 0x7f0f011e
			public const int license_notification_expired_title = 2131296542;
			
			// aapt resource value: 0x7f0f011f
			public const int license_notification_incorrect_time_text = 2131296543;
			
			// aapt resource value: 0x7f0f0120
			public const int license_notification_incorrect_time_title = 2131296544;
			
			// aapt resource value: 0x7f0f0121
			public const int license_notification_invalid_title = 2131296545;
			
			// aapt resource value: 0x7f0f0122
			public const int license_notification_renewal_failed_title = 2131296546;
			
			// aapt resource value: 0x7f0f0123
			public const int license_notification_too_many_devices_text = 2131296547;
			
			// aapt resource value: 0x7f0f0124
			public const int license_notification_too_many_devices_title = 2131296548;
			
			// aapt resource value: 0x7f0f0125
			public const int license_purchase_btn = 2131296549;
			
			// aapt resource value: 0x7f0f0126
			public const int license_purchase_btn_first_time_price = 2131296550;
			
			// aapt resource value: 0x7f0f0127
			public const int license_purchase_btn_restore = 2131296551;
			
			// aapt resource value: 0x7f0f0128
			public const int license_retry = 2131296552;
			
			// aapt resource value: 0x7f0f0129
			public const int license_title = 2131296553;
			
			// aapt resource value: 0x7f0f012a
			public const int license_title_description = 2131296554;
			
			// aapt resource value: 0x7f0f012b
			public const int license_title_description_first_time = 2131296555;
			
			// aapt resource value: 0x7f0f0019
			public const int messenger_send_button_text = 2131296281;
			
			// aapt resource value: 0x7f0f0031
			public const int mr_button_content_description = 2131296305;
			
			// aapt resource value: 0x7f0f0032
			public const int mr_cast_button_connected = 2131296306;
			
			// aapt resource value: 0x7f0f0033
			public const int mr_cast_button_connecting = 2131296307;
			
			// aapt resource value: 0x7f0f0034
			public const int mr_cast_button_disconnected = 2131296308;
			
			// aapt resource value: 0x7f0f0035
			public const int mr_chooser_searching = 2131296309;
			
			// aapt resource value: 0x7f0f0036
			public const int mr_chooser_title = 2131296310;
			
			// aapt resource value: 0x7f0f0037
			public const int mr_controller_album_art = 2131296311;
			
			// aapt resource value: 0x7f0f0038
			public const int mr_controller_casting_screen = 2131296312;
			
			// aapt resource value: 0x7f0f0039
			public const int mr_controller_close_description = 2131296313;
			
			// aapt resource value: 0x7f0f003a
			public const int mr_controller_collapse_group = 2131296314;
			
			// aapt resource value: 0x7f0f003b
			public const int mr_controller_disconnect = 2131296315;
			
			// aapt resource value: 0x7f0f003c
			public const int mr_controller_expand_group = 2131296316;
			
			// aapt resource value: 0x7f0f003d
			public const int mr_controller_no_info_available = 2131296317;
			
			// aapt resource value: 0x7f0f003e
			public const int mr_controller_no_media_selected = 2131296318;
			
			// aapt resource value: 0x7f0f003f
			public const int mr_controller_pause = 2131296319;
			
			// aapt resource value: 0x7f0f0040
			public const int mr_controller_play = 2131296320;
			
			// aapt resource value: 0x7f0f0041
			public const int mr_controller_stop = 2131296321;
			
			// aapt resource value: 0x7f0f0042
			public const int mr_controller_stop_casting = 2131296322;
			
			// aapt resource value: 0x7f0f0043
			public const int mr_controller_volume_slider = 2131296323;
			
			// aapt resource value: 0x7f0f0044
			public const int mr_system_route_name = 2131296324;
			
			// aapt resource value: 0x7f0f0045
			public const int mr_user_route_category_name = 2131296325;
			
			// aapt resource value: 0x7f0f00a6
			public const int my_daldario = 2131296422;
			
			// aapt resource value: 0x7f0f012c
			public const int next = 2131296556;
			
			// aapt resource value: 0x7f0f00a7
			public const int non_gdpr_welcome_screen_bottom_text = 2131296423;
			
			// aapt resource value: 0x7f0f012d
			public const int notification_accept_eula_description = 2131296557;
			
			// aapt resource value: 0x7f0f012e
			public const int notification_accept_eula_title = 2131296558;
			
			// aapt resource value: 0x7f0f012f
			public const int notification_channel_default_description = 2131296559;
			
			// aapt resource value: 0x7f0f0130
			public const int notification_channel_default_name = 2131296560;
			
			// aapt resource value: 0x7f0f0131
			public const int notification_channel_service_description = 2131296561;
			
			// aapt resource value: 0x7f0f0132
			public const int notification_channel_service_name = 2131296562;
			
			// aapt resource value: 0x7f0f0133
			public const int notification_channel_urgent_description = 2131296563;
			
			// aapt resource value: 0x7f0f0134
			public const int notification_channel_urgent_name = 2131296564;
			
			// aapt resource value: 0x7f0f0135
			public const int notification_provide_permission = 2131296565;
			
			// aapt resource value: 0x7f0f0136
			public const int notification_provide_permission_header = 2131296566;
			
			// aapt resource value: 0x7f0f0137
			public const int notification_provide_permission_on_android_p = 2131296567;
			
			// aapt resource value: 0x7f0f0138
			public const int notification_provide_popup_permission = 2131296568;
			
			// aapt resource value: 0x7f0f0139
			public const int notification_status_enabled_description = 2131296569;
			
			// aapt resource value: 0x7f0f013a
			public const int notification_status_enabled_title = 2131296570;
			
			// aapt resource value: 0x7f0f013b
			public const int offline_db_banner_text_expired = 2131296571;
			
			// aapt resource value: 0x7f0f013c
			public const int offline_db_banner_text_trial = 2131296572;
			
			// aapt resource value: 0x7f0f013d
			public const int offline_db_banner_title_expired = 2131296573;
			
			// aapt resource value: 0x7f0f013e
			public const int offline_db_banner_title_trial = 2131296574;
			
			// aapt resource value: 0x7f0f013f
			public const int offline_db_notification_failed_text = 2131296575;
			
			// aapt resource value: 0x7f0f0140
			public const int offline_db_notification_failed_title = 2131296576;
			
			// aapt resource value: 0x7f0f0141
			public const int offline_db_notification_no_space_text = 2131296577;
			
			// aapt resource value: 0x7f0f0142
			public const int offline_db_notification_no_space_title = 2131296578;
			
			// aapt resource value: 0x7f0f0143
			public const int offline_db_notification_outdated_text = 2131296579;
			
			// aapt resource value: 0x7f0f0144
			public const int offline_db_notification_outdated_title = 2131296580;
			
			// aapt resource value: 0x7f0f0145
			public const int offline_db_setting_checking_for_update = 2131296581;
			
			// aapt resource value: 0x7f0f0146
			public const int offline_db_setting_downloading = 2131296582;
			
			// aapt resource value: 0x7f0f0147
			public const int offline_db_setting_error_out_of_date_text = 2131296583;
			
			// aapt resource value: 0x7f0f0148
			public const int offline_db_setting_error_out_of_date_title = 2131296584;
			
			// aapt resource value: 0x7f0f0149
			public const int offline_db_setting_error_out_of_memory_text = 2131296585;
			
			// aapt resource value: 0x7f0f014a
			public const int offline_db_setting_error_out_of_memory_title = 2131296586;
			
			// aapt resource value: 0x7f0f014b
			public const int offline_db_setting_error_update_failed_text = 2131296587;
			
			// aapt resource value: 0x7f0f014c
			public const int offline_db_setting_title_default = 2131296588;
			
			// aapt resource value: 0x7f0f014d
			public const int offline_db_setting_up_to_date_text_format = 2131296589;
			
			// aapt resource value: 0x7f0f014e
			public const int offline_db_update_failed_dialog_button = 2131296590;
			
			// aapt resource value: 0x7f0f014f
			public const int offline_db_update_failed_dialog_text = 2131296591;
			
			// aapt resource value: 0x7f0f0150
			public const int offline_db_update_failed_dialog_title = 2131296592;
			
			// aapt resource value: 0x7f0f00a8
			public const int password_condition_allowable_symbols = 2131296424;
			
			// aapt resource value: 0x7f0f00a9
			public const int password_condition_at_least_one_numeric = 2131296425;
			
			// aapt resource value: 0x7f0f00aa
			public const int password_condition_uppercase_lowercase = 2131296426;
			
			// aapt resource value: 0x7f0f0067
			public const int password_toggle_content_description = 2131296359;
			
			// aapt resource value: 0x7f0f0068
			public const int path_password_eye = 2131296360;
			
			// aapt resource value: 0x7f0f0069
			public const int path_password_eye_mask_strike_through = 2131296361;
			
			// aapt resource value: 0x7f0f006a
			public const int path_password_eye_mask_visible = 2131296362;
			
			// aapt resource value: 0x7f0f006b
			public const int path_password_strike_through = 2131296363;
			
			// aapt resource value: 0x7f0f0151
			public const int permissions_item_call_info_title = 2131296593;
			
			// aapt resource value: 0x7f0f0152
			public const int permissions_item_caller_info_title = 2131296594;
			
			// aapt resource value: 0x7f0f0153
			public const int permissions_item_ignoring = 2131296595;
			
			// aapt resource value: 0x7f0f0154
			public const int permissions_item_incoming_call_title = 2131296596;
			
			// aapt resource value: 0x7f0f0155
			public const int permissions_item_problem_device_title = 2131296597;
			
			// aapt resource value: 0x7f0f0156
			public const int permissions_item_spam_alert_title = 2131296598;
			
			// aapt resource value: 0x7f0f0157
			public const int permissions_screen_ignore_btn = 2131296599;
			
			// aapt resource value: 0x7f0f0158
			public const int permissions_screen_incoming_call_description = 2131296600;
			
			// aapt resource value: 0x7f0f0159
			public const int permissions_screen_incoming_call_next_btn = 2131296601;
			
			// aapt resource value: 0x7f0f015a
			public const int permissions_screen_incoming_call_problem_description = 2131296602;
			
			// aapt resource value: 0x7f0f015b
			public const int permissions_screen_incoming_call_problem_faq_btn = 2131296603;
			
			// aapt resource value: 0x7f0f015c
			public const int permissions_screen_incoming_call_title = 2131296604;
			
			// aapt resource value: 0x7f0f015d
			public const int permissions_screen_list_description = 2131296605;
			
			// aapt resource value: 0x7f0f015e
			public const int permissions_screen_list_title = 2131296606;
			
			// aapt resource value: 0x7f0f015f
			public const int permissions_screen_problem_device_description = 2131296607;
			
			// aapt resource value: 0x7f0f0160
			public const int permissions_screen_problem_device_faq_btn = 2131296608;
			
			// aapt resource value: 0x7f0f0161
			public const int permissions_screen_problem_device_title = 2131296609;
			
			// aapt resource value: 0x7f0f0162
			public const int permissions_screen_spam_alert_description = 2131296610;
			
			// aapt resource value: 0x7f0f0163
			public const int permissions_screen_spam_alert_status_description_off = 2131296611;
			
			// aapt resource value: 0x7f0f0164
			public const int permissions_screen_spam_alert_status_description_on = 2131296612;
			
			// aapt resource value: 0x7f0f0165
			public const int permissions_screen_spam_alert_status_title = 2131296613;
			
			// aapt resource value: 0x7f0f0166
			public const int permissions_screen_spam_alert_title = 2131296614;
			
			// aapt resource value: 0x7f0f00ab
			public const int policy_toolbar_text = 2131296427;
			
			// aapt resource value: 0x7f0f0167
			public const int rate_us_close = 2131296615;
			
			// aapt resource value: 0x7f0f0168
			public const int rate_us_dislike = 2131296616;
			
			// aapt resource value: 0x7f0f0169
			public const int rate_us_dislike_explanation = 2131296617;
			
			// aapt resource value: 0x7f0f016a
			public const int rate_us_dislike_title = 2131296618;
			
			// aapt resource value: 0x7f0f016b
			public const int rate_us_explanation_contact_card = 2131296619;
			
			// aapt resource value: 0x7f0f016c
			public const int rate_us_explanation_spam_list = 2131296620;
			
			// aapt resource value: 0x7f0f016d
			public const int rate_us_gplay_toast = 2131296621;
			
			// aapt resource value: 0x7f0f016e
			public const int rate_us_like = 2131296622;
			
			// aapt resource value: 0x7f0f016f
			public const int rate_us_mail_body = 2131296623;
			
			// aapt resource value: 0x7f0f0170
			public const int rate_us_mail_body_premium = 2131296624;
			
			// aapt resource value: 0x7f0f0171
			public const int rate_us_mail_license_free = 2131296625;
			
			// aapt resource value: 0x7f0f0172
			public const int rate_us_mail_license_premium = 2131296626;
			
			// aapt resource value: 0x7f0f0173
			public const int rate_us_mail_subject = 2131296627;
			
			// aapt resource value: 0x7f0f0174
			public const int rate_us_write_feedback = 2131296628;
			
			// aapt resource value: 0x7f0f0057
			public const int search_menu_title = 2131296343;
			
			// aapt resource value: 0x7f0f0175
			public const int settings = 2131296629;
			
			// aapt resource value: 0x7f0f0176
			public const int settings_about = 2131296630;
			
			// aapt resource value: 0x7f0f0177
			public const int settings_additional_section_header = 2131296631;
			
			// aapt resource value: 0x7f0f0178
			public const int settings_help = 2131296632;
			
			// aapt resource value: 0x7f0f0179
			public const int settings_license_active = 2131296633;
			
			// aapt resource value: 0x7f0f017a
			public const int settings_license_incorrect_time = 2131296634;
			
			// aapt resource value: 0x7f0f017b
			public const int settings_license_invalid = 2131296635;
			
			// aapt resource value: 0x7f0f017c
			public const int settings_license_title = 2131296636;
			
			// aapt resource value: 0x7f0f017d
			public const int settings_license_too_many_devices = 2131296637;
			
			// aapt resource value: 0x7f0f017e
			public const int settings_notifications_default = 2131296638;
			
			// aapt resource value: 0x7f0f017f
			public const int settings_notifications_title = 2131296639;
			
			// aapt resource value: 0x7f0f0180
			public const int settings_popup_after_call_title = 2131296640;
			
			// aapt resource value: 0x7f0f0181
			public const int settings_popup_choice_description_for_all = 2131296641;
			
			// aapt resource value: 0x7f0f0182
			public const int settings_popup_choice_description_for_unknown = 2131296642;
			
			// aapt resource value: 0x7f0f0183
			public const int settings_popup_choice_description_off = 2131296643;
			
			// aapt resource value: 0x7f0f0184
			public const int settings_popup_choice_permission_btn = 2131296644;
			
			// aapt resource value: 0x7f0f0185
			public const int settings_popup_choice_permission_description = 2131296645;
			
			// aapt resource value: 0x7f0f0186
			public const int settings_popup_choice_title_for_all = 2131296646;
			
			// aapt resource value: 0x7f0f0187
			public const int settings_popup_choice_title_for_unknown = 2131296647;
			
			// aapt resource value: 0x7f0f0188
			public const int settings_popup_choice_title_off = 2131296648;
			
			// aapt resource value: 0x7f0f0189
			public const int settings_popup_description = 2131296649;
			
			// aapt resource value: 0x7f0f018a
			public const int settings_popup_description_for_all = 2131296650;
			
			// aapt resource value: 0x7f0f018b
			public const int settings_popup_description_for_unknown = 2131296651;
			
			// aapt resource value: 0x7f0f018c
			public const int settings_popup_description_off = 2131296652;
			
			// aapt resource value: 0x7f0f018d
			public const int settings_popup_incoming_call_title = 2131296653;
			
			// aapt resource value: 0x7f0f018e
			public const int settings_popup_not_show = 2131296654;
			
			// aapt resource value: 0x7f0f018f
			public const int settings_popup_permission_description = 2131296655;
			
			// aapt resource value: 0x7f0f0190
			public const int settings_popup_permission_description_for_problem_devices = 2131296656;
			
			// aapt resource value: 0x7f0f0191
			public const int settings_popup_permission_not_granted = 2131296657;
			
			// aapt resource value: 0x7f0f0192
			public const int settings_popup_permission_title = 2131296658;
			
			// aapt resource value: 0x7f0f0193
			public const int settings_popup_show_all_both = 2131296659;
			
			// aapt resource value: 0x7f0f0194
			public const int settings_popup_show_only_after = 2131296660;
			
			// aapt resource value: 0x7f0f0195
			public const int settings_popup_show_only_incoming = 2131296661;
			
			// aapt resource value: 0x7f0f0196
			public const int settings_popup_toolbar_title = 2131296662;
			
			// aapt resource value: 0x7f0f0197
			public const int settings_share = 2131296663;
			
			// aapt resource value: 0x7f0f0198
			public const int settings_spam_action_block = 2131296664;
			
			// aapt resource value: 0x7f0f0199
			public const int settings_spam_action_notify = 2131296665;
			
			// aapt resource value: 0x7f0f019a
			public const int settings_spam_action_title = 2131296666;
			
			// aapt resource value: 0x7f0f019b
			public const int settings_spamblocking_choice_description_blocking = 2131296667;
			
			// aapt resource value: 0x7f0f019c
			public const int settings_spamblocking_choice_description_warning = 2131296668;
			
			// aapt resource value: 0x7f0f019d
			public const int settings_spamblocking_choice_title_blocking = 2131296669;
			
			// aapt resource value: 0x7f0f019e
			public const int settings_spamblocking_choice_title_warning = 2131296670;
			
			// aapt resource value: 0x7f0f019f
			public const int settings_spamblocking_permission_description = 2131296671;
			
			// aapt resource value: 0x7f0f01a0
			public const int settings_spamblocking_toolbar_title = 2131296672;
			
			// aapt resource value: 0x7f0f01a1
			public const int skip = 2131296673;
			
			// aapt resource value: 0x7f0f01a2
			public const int spam_list_cloud_description = 2131296674;
			
			// aapt resource value: 0x7f0f01a3
			public const int spam_list_global_description = 2131296675;
			
			// aapt resource value: 0x7f0f01a4
			public const int spam_list_item_interval = 2131296676;
			
			// aapt resource value: 0x7f0f01a5
			public const int spam_list_item_interval_end_prefix = 2131296677;
			
			// aapt resource value: 0x7f0f01a6
			public const int spam_list_item_interval_start_prefix = 2131296678;
			
			// aapt resource value: 0x7f0f01a7
			public const int spam_list_local_spam_description = 2131296679;
			
			// aapt resource value: 0x7f0f01a8
			public const int spam_list_title = 2131296680;
			
			// aapt resource value: 0x7f0f00ac
			public const int statement_marketing_toolbar_text = 2131296428;
			
			// aapt resource value: 0x7f0f00ad
			public const int statement_protection_toolbar_text = 2131296429;
			
			// aapt resource value: 0x7f0f006c
			public const int status_bar_notification_info_overflow = 2131296364;
			
			// aapt resource value: 0x7f0f00ae
			public const int str_all_agreements_changed_notification_message = 2131296430;
			
			// aapt resource value: 0x7f0f00af
			public const int str_array_about_agreements_list_eula_base = 2131296431;
			
			// aapt resource value: 0x7f0f00b0
			public const int str_array_about_agreements_list_eula_gdpr = 2131296432;
			
			// aapt resource value: 0x7f0f00b1
			public const int str_array_about_agreements_list_cytazo_base = 2131296433;
			
			// aapt resource value: 0x7f0f00b2
			public const int str_array_about_agreements_list_cytazo_gdpr = 2131296434;
			
			// aapt resource value: 0x7f0f00b3
			public const int str_array_about_agreements_list_cytazo_marketing = 2131296435;
			
			// aapt resource value: 0x7f0f00b4
			public const int str_array_about_agreements_list_pp = 2131296436;
			
			// aapt resource value: 0x7f0f00b5
			public const int str_array_about_agreements_list_third_party_code = 2131296437;
			
			// aapt resource value: 0x7f0f00b6
			public const int str_dialog_about_agreement_enable_cancel = 2131296438;
			
			// aapt resource value: 0x7f0f00b7
			public const int str_dialog_about_agreement_enable_data_provision_base = 2131296439;
			
			// aapt resource value: 0x7f0f00b8
			public const int str_dialog_about_agreement_enable_data_provision_marketing = 2131296440;
			
			// aapt resource value: 0x7f0f00b9
			public const int str_dialog_about_agreement_enable_data_provision_protection = 2131296441;
			
			// aapt resource value: 0x7f0f00ba
			public const int str_dialog_about_agreement_enable_ok = 2131296442;
			
			// aapt resource value: 0x7f0f00bb
			public const int str_dialog_about_agreement_enable_title = 2131296443;
			
			// aapt resource value: 0x7f0f00bc
			public const int str_enter_code_repeat_code_incorrect = 2131296444;
			
			// aapt resource value: 0x7f0f00bd
			public const int str_eula_agreements_changed_notification_message = 2131296445;
			
			// aapt resource value: 0x7f0f00be
			public const int str_cytazo_agreements_changed_notification_message = 2131296446;
			
			// aapt resource value: 0x7f0f00bf
			public const int third_party_toolbar_text = 2131296447;
			
			// aapt resource value: 0x7f0f01a9
			public const int turn_on = 2131296681;
			
			// aapt resource value: 0x7f0f00c0
			public const int ucp_error_bad_credentials = 2131296448;
			
			// aapt resource value: 0x7f0f00c1
			public const int ucp_shared_progress_text = 2131296449;
			
			// aapt resource value: 0x7f0f00c2
			public const int uikit2_permission_explanation_title = 2131296450;
			
			// aapt resource value: 0x7f0f00c3
			public const int uikit2_permission_explanation_todo_list = 2131296451;
			
			// aapt resource value: 0x7f0f00c4
			public const int uikit2_permission_explanation_todo_title = 2131296452;
			
			// aapt resource value: 0x7f0f00c5
			public const int wizard_skip_ucp = 2131296453;
			
			/// <summary>
			/// The runtime runs this static constructor at most once per process, before the first
			/// use of String that needs the type to be initialized, and it locks so that concurrent
			/// first uses wait for it rather than running it twice. Every field above is a const,
			/// so the compiler copies each number straight into the code that reads it. Reading
			/// String.AppName or any other constant here never triggers this constructor. The
			/// numbers the app actually uses are the ones present when each caller was compiled, so
			/// changing a value here does nothing for an assembly until that assembly is rebuilt.
			/// Keep each constant equal to the identifier the packaged app resources use. Otherwise
			/// lookups by that number fetch a different resource or fail to find one.
			/// </summary>
			static String() {
				// Android.Runtime.ResourceIdManager is the Xamarin.Android hook that aligns
				// resource identifiers with the values of the packaged app. It lives in the static
				// constructor so it runs before the type is first used without any caller having
				// to remember it. If this call throws, the runtime wraps the error in a
				// TypeInitializationException and does not run the constructor again. From then
				// on, every use of String that needs initialization throws the same exception for
				// the rest of the process.
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Declaring a private instance constructor stops the compiler from adding a public
			/// default one. Code outside this class therefore cannot create a String or derive from
			/// it, so the type serves only as a holder for the constants above. The body stays
			/// empty because there is no instance state to set up. Any other part of this partial
			/// class that adds a constructor must not make one public, or that guarantee is lost.
			/// </summary>
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
