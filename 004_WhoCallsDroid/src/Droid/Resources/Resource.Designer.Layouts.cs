#pragma warning disable 1591

namespace WhoCalls.Droid {
	
	
	public partial class Resource {
		
		public partial class Layout {
			
			// aapt resource value: 0x7f040000
			public const int abc_action_bar_title_item = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_action_bar_up_container = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_action_menu_item_layout = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_action_menu_layout = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_action_mode_bar = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_action_mode_close_item_material = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_activity_chooser_view = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_activity_chooser_view_list_item = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_alert_dialog_button_bar_material = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_alert_dialog_material = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_alert_dialog_title_material = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_dialog_title_material = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_expanded_menu_layout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_list_menu_item_checkbox = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_list_menu_item_icon = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_list_menu_item_layout = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_list_menu_item_radio = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_popup_menu_header_item_layout = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_popup_menu_item_layout = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_screen_content_include = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_screen_simple = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_screen_simple_overlay_action_mode = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_screen_toolbar = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_search_dropdown_item_icons_2line = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int abc_search_view = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int abc_select_dialog_material = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int bb_bottom_bar_item_container = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int bb_bottom_bar_item_container_tablet = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int bb_bottom_bar_item_fixed = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int bb_bottom_bar_item_fixed_tablet = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int bb_bottom_bar_item_shifting = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int CacheClear = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int CallerInfoBody = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int CallerInfoRequest = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int CallerNotification = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int CategoriesLayout = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int com_facebook_activity_layout = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int com_facebook_device_auth_dialog_fragment = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int com_facebook_login_fragment = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int com_facebook_smart_device_dialog_fragment = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int com_facebook_tooltip_bubble = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int DebugServicesActivity = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int design_bottom_navigation_item = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int design_bottom_sheet_dialog = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int design_layout_snackbar = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int design_layout_snackbar_include = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int design_layout_tab_icon = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int design_layout_tab_text = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int design_menu_item_action_area = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int design_navigation_item = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int design_navigation_item_header = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int design_navigation_item_separator = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int design_navigation_item_subheader = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int design_navigation_menu = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int design_navigation_menu_item = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int design_text_input_password_icon = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int FinishingCallStatus = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int fragment_rate_us = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int Header = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int HeadUpPermission = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int horizontal_viewpager = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int ImageWithTextButton = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int item_about_copyright = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int item_about_description = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int item_about_social_icon = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int item_app = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int item_call_log_call = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int item_call_log_date = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int item_choice = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int item_ignoring = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int item_permission = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int item_permission_explanation = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int item_spam_list = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int layout_about_agreement_list = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int layout_about_general = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int layout_about_main = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int layout_about_terms_and_conditions_item = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int layout_about_terms_and_conditions_list = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int layout_activity_frw = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int layout_activity_frw_standalone = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int layout_agreement_item = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int layout_agreement_text = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int layout_call_log = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int layout_explanation_text = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int layout_frw = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int layout_frw_eula = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int layout_frw_incompatible_apps = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int layout_frw_permissions_explanation = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int layout_gdpr_terms_and_conditions = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int layout_gdpr_terms_and_conditions_non_gdpr = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int layout_license = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int layout_license_activated_dialog = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int layout_license_info = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int layout_offline_db_failed_dialog = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int layout_permission_banner = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int layout_permissions = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int layout_permissions_explanation = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int layout_service_notification = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int layout_service_notification_contrast = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int layout_settings = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int layout_settings_popup = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int layout_settings_popup_selection = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int layout_settings_spamblocking_selections = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int layout_spam_alert = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int layout_spam_list = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int messenger_button_send_blue_large = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int messenger_button_send_blue_round = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int messenger_button_send_blue_small = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int messenger_button_send_white_large = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int messenger_button_send_white_round = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int messenger_button_send_white_small = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int MoveHint = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int mr_chooser_dialog = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int mr_chooser_list_item = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int mr_controller_material_dialog_b = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int mr_controller_volume_item = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int mr_playback_control = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int mr_volume_control = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int notification_action = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int notification_action_tombstone = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int notification_media_action = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int notification_media_cancel_action = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int notification_template_big_media = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int notification_template_big_media_custom = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int notification_template_big_media_narrow = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int notification_template_big_media_narrow_custom = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int notification_template_custom_big = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int notification_template_icon_group = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int notification_template_lines_media = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int notification_template_media = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int notification_template_media_custom = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int notification_template_part_chronometer = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int notification_template_part_time = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int select_dialog_item_material = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int select_dialog_multichoice_material = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int select_dialog_singlechoice_material = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int support_simple_spinner_dropdown_item = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int system_settings_notification = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int tabs = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int toolbar = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int tooltip = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int uikit2_layout_content_container = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int vertical_viewpager = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int view_gdpr_accept_check = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int view_gdpr_terms_and_conditions_list_item = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int view_gdpr_welcome_screen = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int view_kltoast = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int view_offline_db_alert = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int view_offline_db_banner = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int view_offline_db_setting = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int view_offline_db_settings_banner = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int view_permissions_ignore_toolbar = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int view_setting_two_line = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int view_toast_explanation_notification = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int WidgetFooter = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int WidgetHeader = 2130968731;
			
			/// <summary>
			/// Layout is one partial class spread over several files, and C# allows only one static
			/// and one private parameterless constructor per class. That is why only this part
			/// declares them. Ids continue in the other part: WidgetHeader is 0x7f04009b =
			/// 2130968731, and cache_clear takes the next entry, 0x7f04009c = 2130968732. Names are
			/// case-sensitive, so Toolbar (0x7f0400a0) and toolbar (0x7f04008b) are separate
			/// layouts, and so are CacheClear and cache_clear. MainActivity uses Toolbar. This
			/// constructor asks the Xamarin.Android runtime to update resource ids. It runs only on
			/// first use of the type other than its constants: reading a const such as
			/// Layout.Toolbar compiles to the literal and does not trigger it.
			/// </summary>
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private, because the class only holds ids and is never instantiated from outside.
			/// </summary>
			private Layout() {
			}
		}
		
		/// <summary>
		/// Mipmap, Plurals and Raw are declared without partial, so no other file can add entries
		/// to them. New ids of these types go here, or every part of the class must be marked
		/// partial. Mipmap is type 0x03, and its entries count up from 0: ic_launcher is 0x7f030000
		/// = 2130903040.
		/// </summary>
		public class Mipmap {
			
			// aapt resource value: 0x7f030000
			public const int ic_launcher = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int ic_launcher_foreground = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int ic_launcher_round = 2130903042;
			
			/// <summary>
			/// Same rule as Layout: this runs on first use of the type other than its constants.
			/// </summary>
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private, so Mipmap is never instantiated.
			/// </summary>
			private Mipmap() {
			}
		}
		
		/// <summary>
		/// Ids here are not in listing order. password_condition_length holds entry 0 (0x7f100000 =
		/// 2131755008) but is listed after the license_* entries at 1 to 5. The highest entry is
		/// settings_license_expires at 6 (2131755014), so the next free id is 0x7f100007 =
		/// 2131755015.
		/// </summary>
		public class Plurals {
			
			// aapt resource value: 0x7f100001
			public const int license_info_description_invalid = 2131755009;
			
			// aapt resource value: 0x7f100002
			public const int license_info_description_renewal_failed = 2131755010;
			
			// aapt resource value: 0x7f100003
			public const int license_notification_invalid_text = 2131755011;
			
			// aapt resource value: 0x7f100004
			public const int license_notification_renewal_failed_text = 2131755012;
			
			// aapt resource value: 0x7f100005
			public const int license_purchase_btn_first_time_trial = 2131755013;
			
			// aapt resource value: 0x7f100000
			public const int password_condition_length = 2131755008;
			
			// aapt resource value: 0x7f100006
			public const int settings_license_expires = 2131755014;
			
			/// <summary>
			/// Runs on first use of Plurals other than its constants.
			/// </summary>
			static Plurals() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private, so Plurals is never instantiated.
			/// </summary>
			private Plurals() {
			}
		}
		
		/// <summary>
		/// Raw is type 0x08, with entries from 0 to 2. bases is 0x7f080000 = 2131230720, so the
		/// next free id is 0x7f080003 = 2131230723.
		/// </summary>
		public class Raw {
			
			// aapt resource value: 0x7f080000
			public const int bases = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int legal_notices = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int license = 2131230722;
			
			/// <summary>
			/// Runs on first use of Raw other than its constants.
			/// </summary>
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			/// <summary>
			/// Private, so Raw is never instantiated.
			/// </summary>
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
