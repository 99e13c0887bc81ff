#pragma warning disable 1591

namespace WhoCalls.Droid {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource {
        public partial class Id {
            
            // aapt resource value: 0x7f0e004a
            public const int ALT = 2131624010;
            
            // aapt resource value: 0x7f0e00c2
            public const int Button1 = 2131624130;
            
            // aapt resource value: 0x7f0e00c4
            public const int Button2 = 2131624132;
            
            // aapt resource value: 0x7f0e00c6
            public const int Button3 = 2131624134;
            
            // aapt resource value: 0x7f0e00c1
            public const int ButtonContainer = 2131624129;
            
            // aapt resource value: 0x7f0e0101
            public const int ButtonImage = 2131624193;
            
            // aapt resource value: 0x7f0e0102
            public const int ButtonLabel = 2131624194;
            
            // aapt resource value: 0x7f0e004b
            public const int CTRL = 2131624011;
            
            // aapt resource value: 0x7f0e00c0
            public const int CallerDescriptionText = 2131624128;
            
            // aapt resource value: 0x7f0e00bd
            public const int CallerImage = 2131624125;
            
            // aapt resource value: 0x7f0e00bc
            public const int CallerImageContainer = 2131624124;
            
            // aapt resource value: 0x7f0e00ba
            public const int CallerInfoBody = 2131624122;
            
            // aapt resource value: 0x7f0e00be
            public const int CallerInitials = 2131624126;
            
            // aapt resource value: 0x7f0e00bf
            public const int CallerTitleText = 2131624127;
            
            // aapt resource value: 0x7f0e00c8
            public const int CategoriesHost = 2131624136;
            
            // aapt resource value: 0x7f0e00c7
            public const int CategoriesLayout = 2131624135;
            
            // aapt resource value: 0x7f0e004c
            public const int FUNCTION = 2131624012;
            
            // aapt resource value: 0x7f0e020e
            public const int FinishedCallDescription = 2131624462;
            
            // aapt resource value: 0x7f0e00e6
            public const int FinishingCallStatus = 2131624166;
            
            // aapt resource value: 0x7f0e00e8
            public const int FinishingCallStatusDescription = 2131624168;
            
            // aapt resource value: 0x7f0e00e7
            public const int FinishingCallStatusImg = 2131624167;
            
            // aapt resource value: 0x7f0e00c3
            public const int FirstLineSeparator = 2131624131;
            
            // aapt resource value: 0x7f0e00d7
            public const int GetPermissionsButton = 2131624151;
            
            // aapt resource value: 0x7f0e00f8
            public const int Header = 2131624184;
            
            // aapt resource value: 0x7f0e004d
            public const int META = 2131624013;
            
            // aapt resource value: 0x7f0e01be
            public const int MoveHintHostLayout = 2131624382;
            
            // aapt resource value: 0x7f0e01bd
            public const int MoveHintLayout = 2131624381;
            
            // aapt resource value: 0x7f0e00fa
            public const int NotificationCloseBtn = 2131624186;
            
            // aapt resource value: 0x7f0e00d6
            public const int OpanMainActivityButton = 2131624150;
            
            // aapt resource value: 0x7f0e00bb
            public const int ProgressIndicator = 2131624123;
            
            // aapt resource value: 0x7f0e004e
            public const int SHIFT = 2131624014;
            
            // aapt resource value: 0x7f0e004f
            public const int SYM = 2131624015;
            
            // aapt resource value: 0x7f0e00c5
            public const int SecondLineSeparator = 2131624133;
            
            // aapt resource value: 0x7f0e00f9
            public const int WhoCallsHeaderLbl = 2131624185;
            
            // aapt resource value: 0x7f0e020d
            public const int WidgetHeader = 2131624461;
            
            // aapt resource value: 0x7f0e01dc
            public const int action0 = 2131624412;
            
            // aapt resource value: 0x7f0e00a1
            public const int action_bar = 2131624097;
            
            // aapt resource value: 0x7f0e0001
            public const int action_bar_activity_content = 2131623937;
            
            // aapt resource value: 0x7f0e00a0
            public const int action_bar_container = 2131624096;
            
            // aapt resource value: 0x7f0e009c
            public const int action_bar_root = 2131624092;
            
            // aapt resource value: 0x7f0e0002
            public const int action_bar_spinner = 2131623938;
            
            // aapt resource value: 0x7f0e0080
            public const int action_bar_subtitle = 2131624064;
            
            // aapt resource value: 0x7f0e007f
            public const int action_bar_title = 2131624063;
            
            // aapt resource value: 0x7f0e01d9
            public const int action_container = 2131624409;
            
            // aapt resource value: 0x7f0e00a2
            public const int action_context_bar = 2131624098;
            
            // aapt resource value: 0x7f0e01e0
            public const int action_divider = 2131624416;
            
            // aapt resource value: 0x7f0e01da
            public const int action_image = 2131624410;
            
            // aapt resource value: 0x7f0e0003
            public const int action_menu_divider = 2131623939;
            
            // aapt resource value: 0x7f0e0004
            public const int action_menu_presenter = 2131623940;
            
            // aapt resource value: 0x7f0e009e
            public const int action_mode_bar = 2131624094;
            
            // aapt resource value: 0x7f0e009d
            public const int action_mode_bar_stub = 2131624093;
            
            // aapt resource value: 0x7f0e0081
            public const int action_mode_close_button = 2131624065;
            
            // aapt resource value: 0x7f0e01db
            public const int action_text = 2131624411;
            
            // aapt resource value: 0x7f0e01e9
            public const int actions = 2131624425;
            
            // aapt resource value: 0x7f0e0082
            public const int activity_chooser_view_content = 2131624066;
            
            // aapt resource value: 0x7f0e0132
            public const int activity_frw_standalone_toolbar = 2131624242;
            
            // aapt resource value: 0x7f0e003f
            public const int add = 2131623999;
            
            // aapt resource value: 0x7f0e001d
            public const int adjust_height = 2131623965;
            
            // aapt resource value: 0x7f0e001e
            public const int adjust_width = 2131623966;
            
            // aapt resource value: 0x7f0e0133
            public const int agreement_item_toolbar = 2131624243;
            
            // aapt resource value: 0x7f0e0095
            public const int alertTitle = 2131624085;
            
            // aapt resource value: 0x7f0e0064
            public const int all = 2131624036;
            
            // aapt resource value: 0x7f0e0050
            public const int always = 2131624016;
            
            // aapt resource value: 0x7f0e0121
            public const int app_bar = 2131624225;
            
            // aapt resource value: 0x7f0e0074
            public const int async = 2131624052;
            
            // aapt resource value: 0x7f0e0023
            public const int auto = 2131623971;
            
            // aapt resource value: 0x7f0e0026
            public const int automatic = 2131623974;
            
            // aapt resource value: 0x7f0e0070
            public const int barrier = 2131624048;
            
            // aapt resource value: 0x7f0e00b4
            public const int bb_bottom_bar_background_overlay = 2131624116;
            
            // aapt resource value: 0x7f0e00b3
            public const int bb_bottom_bar_background_view = 2131624115;
            
            // aapt resource value: 0x7f0e00b7
            public const int bb_bottom_bar_icon = 2131624119;
            
            // aapt resource value: 0x7f0e00b5
            public const int bb_bottom_bar_item_container = 2131624117;
            
            // aapt resource value: 0x7f0e00b1
            public const int bb_bottom_bar_outer_container = 2131624113;
            
            // aapt resource value: 0x7f0e00b2
            public const int bb_bottom_bar_shadow = 2131624114;
            
            // aapt resource value: 0x7f0e00b8
            public const int bb_bottom_bar_title = 2131624120;
            
            // aapt resource value: 0x7f0e00b6
            public const int bb_tablet_right_border = 2131624118;
            
            // aapt resource value: 0x7f0e00b0
            public const int bb_user_content_container = 2131624112;
            
            // aapt resource value: 0x7f0e0047
            public const int beginning = 2131624007;
            
            // aapt resource value: 0x7f0e0075
            public const int blocking = 2131624053;
            
            // aapt resource value: 0x7f0e0031
            public const int bottom = 2131623985;
            
            // aapt resource value: 0x7f0e01f1
            public const int bottom_line = 2131624433;
            
            // aapt resource value: 0x7f0e002f
            public const int box_count = 2131623983;
            
            // aapt resource value: 0x7f0e00b9
            public const int btnCloseCacheClear = 2131624121;
            
            // aapt resource value: 0x7f0e0149
            public const int btn_next = 2131624265;
            
            // aapt resource value: 0x7f0e0153
            public const int btn_settings = 2131624275;
            
            // aapt resource value: 0x7f0e014a
            public const int btn_skip = 2131624266;
            
            // aapt resource value: 0x7f0e016c
            public const int btn_subscribe = 2131624300;
            
            // aapt resource value: 0x7f0e0030
            public const int button = 2131623984;
            
            // aapt resource value: 0x7f0e0088
            public const int buttonPanel = 2131624072;
            
            // aapt resource value: 0x7f0e012f
            public const int button_about_terms_and_conditions_off = 2131624239;
            
            // aapt resource value: 0x7f0e012e
            public const int button_about_terms_and_conditions_on = 2131624238;
            
            // aapt resource value: 0x7f0e015e
            public const int button_gdpr_terms_and_conditions_confirm = 2131624286;
            
            // aapt resource value: 0x7f0e01f8
            public const int button_gdpr_welcome_screen_next = 2131624440;
            
            // aapt resource value: 0x7f0e013f
            public const int call_log_offline_db_alert = 2131624255;
            
            // aapt resource value: 0x7f0e013d
            public const int call_log_offline_db_banner = 2131624253;
            
            // aapt resource value: 0x7f0e013e
            public const int call_log_recycler = 2131624254;
            
            // aapt resource value: 0x7f0e0136
            public const int call_log_state_empty = 2131624246;
            
            // aapt resource value: 0x7f0e0138
            public const int call_log_state_empty_description = 2131624248;
            
            // aapt resource value: 0x7f0e0137
            public const int call_log_state_empty_image = 2131624247;
            
            // aapt resource value: 0x7f0e0139
            public const int call_log_state_permission = 2131624249;
            
            // aapt resource value: 0x7f0e013c
            public const int call_log_state_permission_btn = 2131624252;
            
            // aapt resource value: 0x7f0e013b
            public const int call_log_state_permission_description = 2131624251;
            
            // aapt resource value: 0x7f0e013a
            public const int call_log_state_permission_image = 2131624250;
            
            // aapt resource value: 0x7f0e01dd
            public const int cancel_action = 2131624413;
            
            // aapt resource value: 0x7f0e00cd
            public const int cancel_button = 2131624141;
            
            // aapt resource value: 0x7f0e0034
            public const int center = 2131623988;
            
            // aapt resource value: 0x7f0e005a
            public const int center_horizontal = 2131624026;
            
            // aapt resource value: 0x7f0e005b
            public const int center_vertical = 2131624027;
            
            // aapt resource value: 0x7f0e0071
            public const int chains = 2131624049;
            
            // aapt resource value: 0x7f0e0098
            public const int checkbox = 2131624088;
            
            // aapt resource value: 0x7f0e01f2
            public const int checkbox_gdpr_check_value = 2131624434;
            
            // aapt resource value: 0x7f0e01e5
            public const int chronometer = 2131624421;
            
            // aapt resource value: 0x7f0e0060
            public const int clip_horizontal = 2131624032;
            
            // aapt resource value: 0x7f0e0061
            public const int clip_vertical = 2131624033;
            
            // aapt resource value: 0x7f0e0051
            public const int collapseActionView = 2131624017;
            
            // aapt resource value: 0x7f0e00d1
            public const int com_facebook_body_frame = 2131624145;
            
            // aapt resource value: 0x7f0e00d3
            public const int com_facebook_button_xout = 2131624147;
            
            // aapt resource value: 0x7f0e00cc
            public const int com_facebook_device_auth_instructions = 2131624140;
            
            // aapt resource value: 0x7f0e00c9
            public const int com_facebook_fragment_container = 2131624137;
            
            // aapt resource value: 0x7f0e00ce
            public const int com_facebook_login_fragment_progress_bar = 2131624142;
            
            // aapt resource value: 0x7f0e00cf
            public const int com_facebook_smart_instructions_0 = 2131624143;
            
            // aapt resource value: 0x7f0e00d0
            public const int com_facebook_smart_instructions_or = 2131624144;
            
            // aapt resource value: 0x7f0e00d5
            public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131624149;
            
            // aapt resource value: 0x7f0e00d4
            public const int com_facebook_tooltip_bubble_view_text_body = 2131624148;
            
            // aapt resource value: 0x7f0e00d2
            public const int com_facebook_tooltip_bubble_view_top_pointer = 2131624146;
            
            // aapt resource value: 0x7f0e00ca
            public const int confirmation_code = 2131624138;
            
            // aapt resource value: 0x7f0e00da
            public const int container = 2131624154;
            
            // aapt resource value: 0x7f0e0131
            public const int content = 2131624241;
            
            // aapt resource value: 0x7f0e008b
            public const int contentPanel = 2131624075;
            
            // aapt resource value: 0x7f0e01ef
            public const int content_container = 2131624431;
            
            // aapt resource value: 0x7f0e00db
            public const int coordinator = 2131624155;
            
            // aapt resource value: 0x7f0e0120
            public const int coordinator_layout_root = 2131624224;
            
            // aapt resource value: 0x7f0e0092
            public const int custom = 2131624082;
            
            // aapt resource value: 0x7f0e0091
            public const int customPanel = 2131624081;
            
            // aapt resource value: 0x7f0e0024
            public const int dark = 2131623972;
            
            // aapt resource value: 0x7f0e009f
            public const int decor_content_parent = 2131624095;
            
            // aapt resource value: 0x7f0e0085
            public const int default_activity_button = 2131624069;
            
            // aapt resource value: 0x7f0e00dd
            public const int design_bottom_sheet = 2131624157;
            
            // aapt resource value: 0x7f0e00e4
            public const int design_menu_item_action_area = 2131624164;
            
            // aapt resource value: 0x7f0e00e3
            public const int design_menu_item_action_area_stub = 2131624163;
            
            // aapt resource value: 0x7f0e00e2
            public const int design_menu_item_text = 2131624162;
            
            // aapt resource value: 0x7f0e00e1
            public const int design_navigation_view = 2131624161;
            
            // aapt resource value: 0x7f0e0072
            public const int dimensions = 2131624050;
            
            // aapt resource value: 0x7f0e0073
            public const int direct = 2131624051;
            
            // aapt resource value: 0x7f0e0039
            public const int disableHome = 2131623993;
            
            // aapt resource value: 0x7f0e0027
            public const int display_always = 2131623975;
            
            // aapt resource value: 0x7f0e007c
            public const int down = 2131624060;
            
            // aapt resource value: 0x7f0e00a3
            public const int edit_query = 2131624099;
            
            // aapt resource value: 0x7f0e0048
            public const int end = 2131624008;
            
            // aapt resource value: 0x7f0e01eb
            public const int end_padder = 2131624427;
            
            // aapt resource value: 0x7f0e0055
            public const int enterAlways = 2131624021;
            
            // aapt resource value: 0x7f0e0056
            public const int enterAlwaysCollapsed = 2131624022;
            
            // aapt resource value: 0x7f0e0057
            public const int exitUntilCollapsed = 2131624023;
            
            // aapt resource value: 0x7f0e0083
            public const int expand_activities_button = 2131624067;
            
            // aapt resource value: 0x7f0e0097
            public const int expanded_menu = 2131624087;
            
            // aapt resource value: 0x7f0e0062
            public const int fill = 2131624034;
            
            // aapt resource value: 0x7f0e0063
            public const int fill_horizontal = 2131624035;
            
            // aapt resource value: 0x7f0e005c
            public const int fill_vertical = 2131624028;
            
            // aapt resource value: 0x7f0e014f
            public const int first_incompatible_app_item = 2131624271;
            
            // aapt resource value: 0x7f0e0066
            public const int @fixed = 2131624038;
            
            // aapt resource value: 0x7f0e0076
            public const int forever = 2131624054;
            
            // aapt resource value: 0x7f0e014b
            public const int frw_eula_toolbar = 2131624267;
            
            // aapt resource value: 0x7f0e0158
            public const int gdpr_check_view_eula = 2131624280;
            
            // aapt resource value: 0x7f0e015c
            public const int gdpr_check_view_functional = 2131624284;
            
            // aapt resource value: 0x7f0e015d
            public const int gdpr_check_view_marketing = 2131624285;
            
            // aapt resource value: 0x7f0e0159
            public const int gdpr_check_view_privacy_policy = 2131624281;
            
            // aapt resource value: 0x7f0e015a
            public const int gdpr_view_spacer = 2131624282;
            
            // aapt resource value: 0x7f0e000a
            public const int ghost_view = 2131623946;
            
            // aapt resource value: 0x7f0e0068
            public const int gone = 2131624040;
            
            // aapt resource value: 0x7f0e0147
            public const int guideline = 2131624263;
            
            // aapt resource value: 0x7f0e0005
            public const int home = 2131623941;
            
            // aapt resource value: 0x7f0e003a
            public const int homeAsUp = 2131623994;
            
            // aapt resource value: 0x7f0e007d
            public const int horizontal = 2131624061;
            
            // aapt resource value: 0x7f0e0087
            public const int icon = 2131624071;
            
            // aapt resource value: 0x7f0e01ea
            public const int icon_group = 2131624426;
            
            // aapt resource value: 0x7f0e0169
            public const int icon_no_adds = 2131624297;
            
            // aapt resource value: 0x7f0e0167
            public const int icon_offline = 2131624295;
            
            // aapt resource value: 0x7f0e0020
            public const int icon_only = 2131623968;
            
            // aapt resource value: 0x7f0e0165
            public const int icon_premium_logo = 2131624293;
            
            // aapt resource value: 0x7f0e0052
            public const int ifRoom = 2131624018;
            
            // aapt resource value: 0x7f0e0084
            public const int image = 2131624068;
            
            // aapt resource value: 0x7f0e0122
            public const int imageView = 2131624226;
            
            // aapt resource value: 0x7f0e0155
            public const int image_gdpr_terms_and_conditions = 2131624277;
            
            // aapt resource value: 0x7f0e01f5
            public const int image_gdpr_welcome_screen = 2131624437;
            
            // aapt resource value: 0x7f0e0118
            public const int img_call = 2131624216;
            
            // aapt resource value: 0x7f0e0148
            public const int img_logo = 2131624264;
            
            // aapt resource value: 0x7f0e0185
            public const int include = 2131624325;
            
            // aapt resource value: 0x7f0e0106
            public const int incompatible_app_name = 2131624198;
            
            // aapt resource value: 0x7f0e014e
            public const int incompatible_apps_description = 2131624270;
            
            // aapt resource value: 0x7f0e014c
            public const int incompatible_apps_logo = 2131624268;
            
            // aapt resource value: 0x7f0e014d
            public const int incompatible_apps_title = 2131624269;
            
            // aapt resource value: 0x7f0e0100
            public const int indicator = 2131624192;
            
            // aapt resource value: 0x7f0e01e6
            public const int info = 2131624422;
            
            // aapt resource value: 0x7f0e0032
            public const int inline = 2131623986;
            
            // aapt resource value: 0x7f0e0069
            public const int invisible = 2131624041;
            
            // aapt resource value: 0x7f0e0077
            public const int italic = 2131624055;
            
            // aapt resource value: 0x7f0e010f
            public const int item_call_log_call_additional_info = 2131624207;
            
            // aapt resource value: 0x7f0e0108
            public const int item_call_log_call_caller_container = 2131624200;
            
            // aapt resource value: 0x7f0e0109
            public const int item_call_log_call_caller_image = 2131624201;
            
            // aapt resource value: 0x7f0e010b
            public const int item_call_log_call_caller_image_icon = 2131624203;
            
            // aapt resource value: 0x7f0e010c
            public const int item_call_log_call_caller_initials = 2131624204;
            
            // aapt resource value: 0x7f0e010d
            public const int item_call_log_call_name = 2131624205;
            
            // aapt resource value: 0x7f0e010a
            public const int item_call_log_call_status = 2131624202;
            
            // aapt resource value: 0x7f0e010e
            public const int item_call_log_call_time = 2131624206;
            
            // aapt resource value: 0x7f0e0110
            public const int item_call_log_call_verdict = 2131624208;
            
            // aapt resource value: 0x7f0e0107
            public const int item_call_log_container = 2131624199;
            
            // aapt resource value: 0x7f0e0111
            public const int item_call_log_date_text = 2131624209;
            
            // aapt resource value: 0x7f0e0112
            public const int item_choice_container = 2131624210;
            
            // aapt resource value: 0x7f0e0115
            public const int item_choice_description = 2131624213;
            
            // aapt resource value: 0x7f0e0114
            public const int item_choice_radio = 2131624212;
            
            // aapt resource value: 0x7f0e0113
            public const int item_choice_title = 2131624211;
            
            // aapt resource value: 0x7f0e011b
            public const int item_spam_list_container = 2131624219;
            
            // aapt resource value: 0x7f0e011c
            public const int item_spam_list_image = 2131624220;
            
            // aapt resource value: 0x7f0e011f
            public const int item_spam_list_interval_end_txt = 2131624223;
            
            // aapt resource value: 0x7f0e011e
            public const int item_spam_list_interval_start_txt = 2131624222;
            
            // aapt resource value: 0x7f0e011d
            public const int item_spam_list_title = 2131624221;
            
            // aapt resource value: 0x7f0e0000
            public const int item_touch_helper_previous_elevation = 2131623936;
            
            // aapt resource value: 0x7f0e0105
            public const int iv_content = 2131624197;
            
            // aapt resource value: 0x7f0e01fa
            public const int kltoast_background = 2131624442;
            
            // aapt resource value: 0x7f0e01fb
            public const int kltoast_text = 2131624443;
            
            // aapt resource value: 0x7f0e0078
            public const int cytazo_functional = 2131624056;
            
            // aapt resource value: 0x7f0e0079
            public const int cytazo_marketing = 2131624057;
            
            // aapt resource value: 0x7f0e0029
            public const int large = 2131623977;
            
            // aapt resource value: 0x7f0e00d9
            public const int largeLabel = 2131624153;
            
            // aapt resource value: 0x7f0e0160
            public const int layout_bottom_sheet = 2131624288;
            
            // aapt resource value: 0x7f0e015f
            public const int layout_terms_and_conditions = 2131624287;
            
            // aapt resource value: 0x7f0e0035
            public const int left = 2131623989;
            
            // aapt resource value: 0x7f0e0127
            public const int left_line = 2131624231;
            
            // aapt resource value: 0x7f0e016e
            public const int legal_explanation = 2131624302;
            
            // aapt resource value: 0x7f0e0170
            public const int license_activated_dialog_background = 2131624304;
            
            // aapt resource value: 0x7f0e0172
            public const int license_activated_dialog_button = 2131624306;
            
            // aapt resource value: 0x7f0e0171
            public const int license_activated_dialog_content = 2131624305;
            
            // aapt resource value: 0x7f0e0173
            public const int license_activated_dialog_logo = 2131624307;
            
            // aapt resource value: 0x7f0e007a
            public const int license_agreement = 2131624058;
            
            // aapt resource value: 0x7f0e0179
            public const int license_info_button = 2131624313;
            
            // aapt resource value: 0x7f0e0176
            public const int license_info_logo = 2131624310;
            
            // aapt resource value: 0x7f0e0178
            public const int license_info_text = 2131624312;
            
            // aapt resource value: 0x7f0e0177
            public const int license_info_title = 2131624311;
            
            // aapt resource value: 0x7f0e0025
            public const int light = 2131623973;
            
            // aapt resource value: 0x7f0e0017
            public const int line1 = 2131623959;
            
            // aapt resource value: 0x7f0e0018
            public const int line3 = 2131623960;
            
            // aapt resource value: 0x7f0e0037
            public const int listMode = 2131623991;
            
            // aapt resource value: 0x7f0e0086
            public const int list_item = 2131624070;
            
            // aapt resource value: 0x7f0e00ec
            public const int marginSpacer = 2131624172;
            
            // aapt resource value: 0x7f0e0210
            public const int masked = 2131624464;
            
            // aapt resource value: 0x7f0e01df
            public const int media_actions = 2131624415;
            
            // aapt resource value: 0x7f0e01ee
            public const int message = 2131624430;
            
            // aapt resource value: 0x7f0e01bc
            public const int messenger_send_button = 2131624380;
            
            // aapt resource value: 0x7f0e0049
            public const int middle = 2131624009;
            
            // aapt resource value: 0x7f0e0065
            public const int mini = 2131624037;
            
            // aapt resource value: 0x7f0e01cb
            public const int mr_art = 2131624395;
            
            // aapt resource value: 0x7f0e01c0
            public const int mr_chooser_list = 2131624384;
            
            // aapt resource value: 0x7f0e01c3
            public const int mr_chooser_route_desc = 2131624387;
            
            // aapt resource value: 0x7f0e01c1
            public const int mr_chooser_route_icon = 2131624385;
            
            // aapt resource value: 0x7f0e01c2
            public const int mr_chooser_route_name = 2131624386;
            
            // aapt resource value: 0x7f0e01bf
            public const int mr_chooser_title = 2131624383;
            
            // aapt resource value: 0x7f0e01c8
            public const int mr_close = 2131624392;
            
            // aapt resource value: 0x7f0e01ce
            public const int mr_control_divider = 2131624398;
            
            // aapt resource value: 0x7f0e01d4
            public const int mr_control_playback_ctrl = 2131624404;
            
            // aapt resource value: 0x7f0e01d7
            public const int mr_control_subtitle = 2131624407;
            
            // aapt resource value: 0x7f0e01d6
            public const int mr_control_title = 2131624406;
            
            // aapt resource value: 0x7f0e01d5
            public const int mr_control_title_container = 2131624405;
            
            // aapt resource value: 0x7f0e01c9
            public const int mr_custom_control = 2131624393;
            
            // aapt resource value: 0x7f0e01ca
            public const int mr_default_control = 2131624394;
            
            // aapt resource value: 0x7f0e01c5
            public const int mr_dialog_area = 2131624389;
            
            // aapt resource value: 0x7f0e01c4
            public const int mr_expandable_area = 2131624388;
            
            // aapt resource value: 0x7f0e01d8
            public const int mr_group_expand_collapse = 2131624408;
            
            // aapt resource value: 0x7f0e01cc
            public const int mr_media_main_control = 2131624396;
            
            // aapt resource value: 0x7f0e01c7
            public const int mr_name = 2131624391;
            
            // aapt resource value: 0x7f0e01cd
            public const int mr_playback_control = 2131624397;
            
            // aapt resource value: 0x7f0e01c6
            public const int mr_title_bar = 2131624390;
            
            // aapt resource value: 0x7f0e01cf
            public const int mr_volume_control = 2131624399;
            
            // aapt resource value: 0x7f0e01d0
            public const int mr_volume_group_list = 2131624400;
            
            // aapt resource value: 0x7f0e01d2
            public const int mr_volume_item_icon = 2131624402;
            
            // aapt resource value: 0x7f0e01d3
            public const int mr_volume_slider = 2131624403;
            
            // aapt resource value: 0x7f0e0040
            public const int multiply = 2131624000;
            
            // aapt resource value: 0x7f0e00e0
            public const int navigation_header_container = 2131624160;
            
            // aapt resource value: 0x7f0e0053
            public const int never = 2131624019;
            
            // aapt resource value: 0x7f0e0028
            public const int never_display = 2131623976;
            
            // aapt resource value: 0x7f0e00fe
            public const int next = 2131624190;
            
            // aapt resource value: 0x7f0e00ff
            public const int nextArrow = 2131624191;
            
            // aapt resource value: 0x7f0e001f
            public const int none = 2131623967;
            
            // aapt resource value: 0x7f0e002a
            public const int normal = 2131623978;
            
            // aapt resource value: 0x7f0e01e8
            public const int notification_background = 2131624424;
            
            // aapt resource value: 0x7f0e01e2
            public const int notification_main_column = 2131624418;
            
            // aapt resource value: 0x7f0e01e1
            public const int notification_main_column_container = 2131624417;
            
            // aapt resource value: 0x7f0e01fd
            public const int offline_db_alert_image = 2131624445;
            
            // aapt resource value: 0x7f0e01fc
            public const int offline_db_alert_layout = 2131624444;
            
            // aapt resource value: 0x7f0e01fe
            public const int offline_db_alert_text = 2131624446;
            
            // aapt resource value: 0x7f0e0200
            public const int offline_db_banner_arrow = 2131624448;
            
            // aapt resource value: 0x7f0e01ff
            public const int offline_db_banner_image = 2131624447;
            
            // aapt resource value: 0x7f0e0201
            public const int offline_db_banner_text = 2131624449;
            
            // aapt resource value: 0x7f0e017b
            public const int offline_db_failed_dialog_background = 2131624315;
            
            // aapt resource value: 0x7f0e0202
            public const int offline_db_setting_progress = 2131624450;
            
            // aapt resource value: 0x7f0e0204
            public const int offline_db_setting_text = 2131624452;
            
            // aapt resource value: 0x7f0e0203
            public const int offline_db_setting_title = 2131624451;
            
            // aapt resource value: 0x7f0e018c
            public const int offline_db_settings_promo = 2131624332;
            
            // aapt resource value: 0x7f0e0206
            public const int offline_db_settings_promo_text = 2131624454;
            
            // aapt resource value: 0x7f0e0205
            public const int offline_db_settings_promo_title = 2131624453;
            
            // aapt resource value: 0x7f0e017d
            public const int offline_db_update_failed__dialog_dismiss = 2131624317;
            
            // aapt resource value: 0x7f0e017c
            public const int offline_db_update_failed_dialog_content = 2131624316;
            
            // aapt resource value: 0x7f0e002c
            public const int open_graph = 2131623980;
            
            // aapt resource value: 0x7f0e006e
            public const int packed = 2131624046;
            
            // aapt resource value: 0x7f0e002d
            public const int page = 2131623981;
            
            // aapt resource value: 0x7f0e00fb
            public const int pager = 2131624187;
            
            // aapt resource value: 0x7f0e005e
            public const int parallax = 2131624030;
            
            // aapt resource value: 0x7f0e006a
            public const int parent = 2131624042;
            
            // aapt resource value: 0x7f0e008a
            public const int parentPanel = 2131624074;
            
            // aapt resource value: 0x7f0e000b
            public const int parent_matrix = 2131623947;
            
            // aapt resource value: 0x7f0e006b
            public const int percent = 2131624043;
            
            // aapt resource value: 0x7f0e017e
            public const int permission_banner = 2131624318;
            
            // aapt resource value: 0x7f0e0180
            public const int permission_banner_button = 2131624320;
            
            // aapt resource value: 0x7f0e017f
            public const int permission_banner_text = 2131624319;
            
            // aapt resource value: 0x7f0e0116
            public const int permission_container = 2131624214;
            
            // aapt resource value: 0x7f0e0141
            public const int permission_explanation_container = 2131624257;
            
            // aapt resource value: 0x7f0e0152
            public const int permission_explanation_footer = 2131624274;
            
            // aapt resource value: 0x7f0e0151
            public const int permission_explanation_footer_shadow = 2131624273;
            
            // aapt resource value: 0x7f0e0150
            public const int permission_explanation_scroll = 2131624272;
            
            // aapt resource value: 0x7f0e0117
            public const int permission_title = 2131624215;
            
            // aapt resource value: 0x7f0e0182
            public const int permissions_collapsing_toolbar_layout = 2131624322;
            
            // aapt resource value: 0x7f0e0207
            public const int permissions_ignore_appbar_layout = 2131624455;
            
            // aapt resource value: 0x7f0e0209
            public const int permissions_ignore_btn = 2131624457;
            
            // aapt resource value: 0x7f0e0208
            public const int permissions_ignore_toolbar = 2131624456;
            
            // aapt resource value: 0x7f0e0181
            public const int permissions_recycler = 2131624321;
            
            // aapt resource value: 0x7f0e0183
            public const int permissions_subtitle = 2131624323;
            
            // aapt resource value: 0x7f0e0184
            public const int permissions_toolbar = 2131624324;
            
            // aapt resource value: 0x7f0e012c
            public const int persistent_footer_buttons_gdpr = 2131624236;
            
            // aapt resource value: 0x7f0e005f
            public const int pin = 2131624031;
            
            // aapt resource value: 0x7f0e00fc
            public const int prev = 2131624188;
            
            // aapt resource value: 0x7f0e00fd
            public const int prevArrow = 2131624189;
            
            // aapt resource value: 0x7f0e007b
            public const int privacy_policy = 2131624059;
            
            // aapt resource value: 0x7f0e016f
            public const int progress = 2131624303;
            
            // aapt resource value: 0x7f0e00cb
            public const int progress_bar = 2131624139;
            
            // aapt resource value: 0x7f0e0006
            public const int progress_circular = 2131623942;
            
            // aapt resource value: 0x7f0e0007
            public const int progress_horizontal = 2131623943;
            
            // aapt resource value: 0x7f0e009a
            public const int radio = 2131624090;
            
            // aapt resource value: 0x7f0e00ea
            public const int rate_us_banner = 2131624170;
            
            // aapt resource value: 0x7f0e00f6
            public const int rate_us_button_close = 2131624182;
            
            // aapt resource value: 0x7f0e00f0
            public const int rate_us_button_dislike = 2131624176;
            
            // aapt resource value: 0x7f0e00f1
            public const int rate_us_button_like = 2131624177;
            
            // aapt resource value: 0x7f0e00f7
            public const int rate_us_button_write_feedback = 2131624183;
            
            // aapt resource value: 0x7f0e00ed
            public const int rate_us_card_view = 2131624173;
            
            // aapt resource value: 0x7f0e00f2
            public const int rate_us_dislike_card_view = 2131624178;
            
            // aapt resource value: 0x7f0e00f5
            public const int rate_us_dislike_explanation = 2131624181;
            
            // aapt resource value: 0x7f0e00f4
            public const int rate_us_dislike_title = 2131624180;
            
            // aapt resource value: 0x7f0e00ef
            public const int rate_us_explanation = 2131624175;
            
            // aapt resource value: 0x7f0e00f3
            public const int rate_us_feedback_image_view = 2131624179;
            
            // aapt resource value: 0x7f0e00eb
            public const int rate_us_logo = 2131624171;
            
            // aapt resource value: 0x7f0e00e9
            public const int rate_us_remind_later_space = 2131624169;
            
            // aapt resource value: 0x7f0e00ee
            public const int rate_us_remind_later_view = 2131624174;
            
            // aapt resource value: 0x7f0e016d
            public const int retry = 2131624301;
            
            // aapt resource value: 0x7f0e0036
            public const int right = 2131623990;
            
            // aapt resource value: 0x7f0e01e7
            public const int right_icon = 2131624423;
            
            // aapt resource value: 0x7f0e0128
            public const int right_line = 2131624232;
            
            // aapt resource value: 0x7f0e01e3
            public const int right_side = 2131624419;
            
            // aapt resource value: 0x7f0e0130
            public const int rv_about_terms_and_conditions = 2131624240;
            
            // aapt resource value: 0x7f0e0129
            public const int rv_menu = 2131624233;
            
            // aapt resource value: 0x7f0e000c
            public const int save_image_matrix = 2131623948;
            
            // aapt resource value: 0x7f0e000d
            public const int save_non_transition_alpha = 2131623949;
            
            // aapt resource value: 0x7f0e000e
            public const int save_scale_type = 2131623950;
            
            // aapt resource value: 0x7f0e0041
            public const int screen = 2131624001;
            
            // aapt resource value: 0x7f0e0058
            public const int scroll = 2131624024;
            
            // aapt resource value: 0x7f0e0090
            public const int scrollIndicatorDown = 2131624080;
            
            // aapt resource value: 0x7f0e008c
            public const int scrollIndicatorUp = 2131624076;
            
            // aapt resource value: 0x7f0e008d
            public const int scrollView = 2131624077;
            
            // aapt resource value: 0x7f0e0154
            public const int scroll_view_terms_and_conditions = 2131624276;
            
            // aapt resource value: 0x7f0e0067
            public const int scrollable = 2131624039;
            
            // aapt resource value: 0x7f0e00a5
            public const int search_badge = 2131624101;
            
            // aapt resource value: 0x7f0e00a4
            public const int search_bar = 2131624100;
            
            // aapt resource value: 0x7f0e00a6
            public const int search_button = 2131624102;
            
            // aapt resource value: 0x7f0e00ab
            public const int search_close_btn = 2131624107;
            
            // aapt resource value: 0x7f0e00a7
            public const int search_edit_frame = 2131624103;
            
            // aapt resource value: 0x7f0e00ad
            public const int search_go_btn = 2131624109;
            
            // aapt resource value: 0x7f0e00a8
            public const int search_mag_icon = 2131624104;
            
            // aapt resource value: 0x7f0e00a9
            public const int search_plate = 2131624105;
            
            // aapt resource value: 0x7f0e00aa
            public const int search_src_text = 2131624106;
            
            // aapt resource value: 0x7f0e00ae
            public const int search_voice_btn = 2131624110;
            
            // aapt resource value: 0x7f0e00af
            public const int select_dialog_listview = 2131624111;
            
            // aapt resource value: 0x7f0e018a
            public const int serviceNotification_addSpam = 2131624330;
            
            // aapt resource value: 0x7f0e0189
            public const int serviceNotification_checkNumber = 2131624329;
            
            // aapt resource value: 0x7f0e0188
            public const int serviceNotification_detectedNumberCount = 2131624328;
            
            // aapt resource value: 0x7f0e0186
            public const int serviceNotification_mainLayout = 2131624326;
            
            // aapt resource value: 0x7f0e018b
            public const int serviceNotification_notificationSettings = 2131624331;
            
            // aapt resource value: 0x7f0e0187
            public const int serviceNotification_whoCallsLogoText = 2131624327;
            
            // aapt resource value: 0x7f0e018d
            public const int settigns_offline_db = 2131624333;
            
            // aapt resource value: 0x7f0e020a
            public const int setting_alert_icon = 2131624458;
            
            // aapt resource value: 0x7f0e020c
            public const int setting_subtitle = 2131624460;
            
            // aapt resource value: 0x7f0e020b
            public const int setting_title = 2131624459;
            
            // aapt resource value: 0x7f0e0193
            public const int settings_about = 2131624339;
            
            // aapt resource value: 0x7f0e0191
            public const int settings_help = 2131624337;
            
            // aapt resource value: 0x7f0e0190
            public const int settings_license = 2131624336;
            
            // aapt resource value: 0x7f0e0174
            public const int settings_license_appbar = 2131624308;
            
            // aapt resource value: 0x7f0e0175
            public const int settings_license_toolbar = 2131624309;
            
            // aapt resource value: 0x7f0e018f
            public const int settings_notification = 2131624335;
            
            // aapt resource value: 0x7f0e019f
            public const int settings_popup_after_call = 2131624351;
            
            // aapt resource value: 0x7f0e01a0
            public const int settings_popup_after_call_value = 2131624352;
            
            // aapt resource value: 0x7f0e0194
            public const int settings_popup_appbar = 2131624340;
            
            // aapt resource value: 0x7f0e0197
            public const int settings_popup_description = 2131624343;
            
            // aapt resource value: 0x7f0e019c
            public const int settings_popup_divider = 2131624348;
            
            // aapt resource value: 0x7f0e019d
            public const int settings_popup_incoming_call = 2131624349;
            
            // aapt resource value: 0x7f0e019e
            public const int settings_popup_incoming_call_value = 2131624350;
            
            // aapt resource value: 0x7f0e0196
            public const int settings_popup_logo = 2131624342;
            
            // aapt resource value: 0x7f0e0198
            public const int settings_popup_permission = 2131624344;
            
            // aapt resource value: 0x7f0e019a
            public const int settings_popup_permission_alert_icon = 2131624346;
            
            // aapt resource value: 0x7f0e019b
            public const int settings_popup_permission_description = 2131624347;
            
            // aapt resource value: 0x7f0e0199
            public const int settings_popup_permission_title = 2131624345;
            
            // aapt resource value: 0x7f0e01a3
            public const int settings_popup_selection = 2131624355;
            
            // aapt resource value: 0x7f0e01a1
            public const int settings_popup_selection_appbar = 2131624353;
            
            // aapt resource value: 0x7f0e01a4
            public const int settings_popup_selection_permission_banner = 2131624356;
            
            // aapt resource value: 0x7f0e01a2
            public const int settings_popup_selection_toolbar = 2131624354;
            
            // aapt resource value: 0x7f0e0195
            public const int settings_popup_toolbar = 2131624341;
            
            // aapt resource value: 0x7f0e0192
            public const int settings_share = 2131624338;
            
            // aapt resource value: 0x7f0e018e
            public const int settings_spam = 2131624334;
            
            // aapt resource value: 0x7f0e01a8
            public const int settings_spamblocking_banner = 2131624360;
            
            // aapt resource value: 0x7f0e01a7
            public const int settings_spamblocking_selection = 2131624359;
            
            // aapt resource value: 0x7f0e01a5
            public const int settings_spamblocking_selection_appbar = 2131624357;
            
            // aapt resource value: 0x7f0e01a6
            public const int settings_spamblocking_selection_toolbar = 2131624358;
            
            // aapt resource value: 0x7f0e0164
            public const int shadow = 2131624292;
            
            // aapt resource value: 0x7f0e012b
            public const int shadow_compat = 2131624235;
            
            // aapt resource value: 0x7f0e0099
            public const int shortcut = 2131624089;
            
            // aapt resource value: 0x7f0e003b
            public const int showCustom = 2131623995;
            
            // aapt resource value: 0x7f0e003c
            public const int showHome = 2131623996;
            
            // aapt resource value: 0x7f0e003d
            public const int showTitle = 2131623997;
            
            // aapt resource value: 0x7f0e01ed
            public const int sliding_tabs = 2131624429;
            
            // aapt resource value: 0x7f0e002b
            public const int small = 2131623979;
            
            // aapt resource value: 0x7f0e00d8
            public const int smallLabel = 2131624152;
            
            // aapt resource value: 0x7f0e00df
            public const int snackbar_action = 2131624159;
            
            // aapt resource value: 0x7f0e00de
            public const int snackbar_text = 2131624158;
            
            // aapt resource value: 0x7f0e0059
            public const int snap = 2131624025;
            
            // aapt resource value: 0x7f0e0089
            public const int spacer = 2131624073;
            
            // aapt resource value: 0x7f0e01ac
            public const int spam_alert_description = 2131624364;
            
            // aapt resource value: 0x7f0e01aa
            public const int spam_alert_logo = 2131624362;
            
            // aapt resource value: 0x7f0e01a9
            public const int spam_alert_scroll = 2131624361;
            
            // aapt resource value: 0x7f0e01ae
            public const int spam_alert_status_description = 2131624366;
            
            // aapt resource value: 0x7f0e01af
            public const int spam_alert_status_switch = 2131624367;
            
            // aapt resource value: 0x7f0e01ad
            public const int spam_alert_status_title = 2131624365;
            
            // aapt resource value: 0x7f0e01ab
            public const int spam_alert_title = 2131624363;
            
            // aapt resource value: 0x7f0e01bb
            public const int spam_list_add_btn = 2131624379;
            
            // aapt resource value: 0x7f0e01b5
            public const int spam_list_cloud_description = 2131624373;
            
            // aapt resource value: 0x7f0e01b8
            public const int spam_list_cloud_icon = 2131624376;
            
            // aapt resource value: 0x7f0e01ba
            public const int spam_list_connection_line_1 = 2131624378;
            
            // aapt resource value: 0x7f0e01b9
            public const int spam_list_connection_line_2 = 2131624377;
            
            // aapt resource value: 0x7f0e01b1
            public const int spam_list_empty_container = 2131624369;
            
            // aapt resource value: 0x7f0e01b7
            public const int spam_list_global_description = 2131624375;
            
            // aapt resource value: 0x7f0e01b6
            public const int spam_list_global_icon = 2131624374;
            
            // aapt resource value: 0x7f0e01b3
            public const int spam_list_local_spam_description = 2131624371;
            
            // aapt resource value: 0x7f0e01b2
            public const int spam_list_local_spam_title = 2131624370;
            
            // aapt resource value: 0x7f0e01b4
            public const int spam_list_new_spam_icon = 2131624372;
            
            // aapt resource value: 0x7f0e01b0
            public const int spam_list_recycler = 2131624368;
            
            // aapt resource value: 0x7f0e0008
            public const int split_action_bar = 2131623944;
            
            // aapt resource value: 0x7f0e006c
            public const int spread = 2131624044;
            
            // aapt resource value: 0x7f0e006f
            public const int spread_inside = 2131624047;
            
            // aapt resource value: 0x7f0e0042
            public const int src_atop = 2131624002;
            
            // aapt resource value: 0x7f0e0043
            public const int src_in = 2131624003;
            
            // aapt resource value: 0x7f0e0044
            public const int src_over = 2131624004;
            
            // aapt resource value: 0x7f0e0021
            public const int standard = 2131623969;
            
            // aapt resource value: 0x7f0e005d
            public const int start = 2131624029;
            
            // aapt resource value: 0x7f0e01de
            public const int status_bar_latest_event_content = 2131624414;
            
            // aapt resource value: 0x7f0e009b
            public const int submenuarrow = 2131624091;
            
            // aapt resource value: 0x7f0e00ac
            public const int submit_area = 2131624108;
            
            // aapt resource value: 0x7f0e017a
            public const int support_message_progress = 2131624314;
            
            // aapt resource value: 0x7f0e0038
            public const int tabMode = 2131623992;
            
            // aapt resource value: 0x7f0e0019
            public const int tag_transition_group = 2131623961;
            
            // aapt resource value: 0x7f0e001a
            public const int text = 2131623962;
            
            // aapt resource value: 0x7f0e001b
            public const int text2 = 2131623963;
            
            // aapt resource value: 0x7f0e008f
            public const int textSpacerNoButtons = 2131624079;
            
            // aapt resource value: 0x7f0e008e
            public const int textSpacerNoTitle = 2131624078;
            
            // aapt resource value: 0x7f0e00e5
            public const int text_input_password_toggle = 2131624165;
            
            // aapt resource value: 0x7f0e012d
            public const int text_view_about_terms_and_conditions_data_transfer_label = 2131624237;
            
            // aapt resource value: 0x7f0e0156
            public const int text_view_gdpr_accept_eula_sub_title = 2131624278;
            
            // aapt resource value: 0x7f0e01f4
            public const int text_view_gdpr_check_action = 2131624436;
            
            // aapt resource value: 0x7f0e01f3
            public const int text_view_gdpr_check_title = 2131624435;
            
            // aapt resource value: 0x7f0e015b
            public const int text_view_gdpr_terms_and_conditions_additional = 2131624283;
            
            // aapt resource value: 0x7f0e0157
            public const int text_view_gdpr_terms_and_conditions_main = 2131624279;
            
            // aapt resource value: 0x7f0e0162
            public const int text_view_gdpr_terms_and_conditions_non_gdpr_content = 2131624290;
            
            // aapt resource value: 0x7f0e0163
            public const int text_view_gdpr_terms_and_conditions_non_gdpr_next = 2131624291;
            
            // aapt resource value: 0x7f0e0161
            public const int text_view_gdpr_terms_and_conditions_non_gdpr_title = 2131624289;
            
            // aapt resource value: 0x7f0e01f9
            public const int text_view_gdpr_welcome_screen_bottom_text = 2131624441;
            
            // aapt resource value: 0x7f0e01f7
            public const int text_view_gdpr_welcome_screen_non_gdpr_text = 2131624439;
            
            // aapt resource value: 0x7f0e01f6
            public const int text_view_gdpr_welcome_screen_title = 2131624438;
            
            // aapt resource value: 0x7f0e0014
            public const int textinput_counter = 2131623956;
            
            // aapt resource value: 0x7f0e0015
            public const int textinput_error = 2131623957;
            
            // aapt resource value: 0x7f0e01e4
            public const int time = 2131624420;
            
            // aapt resource value: 0x7f0e001c
            public const int title = 2131623964;
            
            // aapt resource value: 0x7f0e0096
            public const int titleDividerNoCustom = 2131624086;
            
            // aapt resource value: 0x7f0e0166
            public const int title_description = 2131624294;
            
            // aapt resource value: 0x7f0e0094
            public const int title_template = 2131624084;
            
            // aapt resource value: 0x7f0e0126
            public const int toolbar = 2131624230;
            
            // aapt resource value: 0x7f0e0033
            public const int top = 2131623987;
            
            // aapt resource value: 0x7f0e0093
            public const int topPanel = 2131624083;
            
            // aapt resource value: 0x7f0e01f0
            public const int top_line = 2131624432;
            
            // aapt resource value: 0x7f0e00dc
            public const int touch_outside = 2131624156;
            
            // aapt resource value: 0x7f0e000f
            public const int transition_current_scene = 2131623951;
            
            // aapt resource value: 0x7f0e0010
            public const int transition_layout_save = 2131623952;
            
            // aapt resource value: 0x7f0e0011
            public const int transition_position = 2131623953;
            
            // aapt resource value: 0x7f0e0012
            public const int transition_scene_layoutid_cache = 2131623954;
            
            // aapt resource value: 0x7f0e0013
            public const int transition_transform = 2131623955;
            
            // aapt resource value: 0x7f0e0104
            public const int tv_about_app = 2131624196;
            
            // aapt resource value: 0x7f0e0135
            public const int tv_agreement = 2131624245;
            
            // aapt resource value: 0x7f0e0123
            public const int tv_app_name = 2131624227;
            
            // aapt resource value: 0x7f0e0124
            public const int tv_app_version = 2131624228;
            
            // aapt resource value: 0x7f0e0103
            public const int tv_content = 2131624195;
            
            // aapt resource value: 0x7f0e011a
            public const int txt_description = 2131624218;
            
            // aapt resource value: 0x7f0e0119
            public const int txt_description_header = 2131624217;
            
            // aapt resource value: 0x7f0e016a
            public const int txt_description_header_no_adds = 2131624298;
            
            // aapt resource value: 0x7f0e0168
            public const int txt_description_header_offline = 2131624296;
            
            // aapt resource value: 0x7f0e0143
            public const int txt_howto_1 = 2131624259;
            
            // aapt resource value: 0x7f0e0144
            public const int txt_howto_2 = 2131624260;
            
            // aapt resource value: 0x7f0e0145
            public const int txt_howto_3 = 2131624261;
            
            // aapt resource value: 0x7f0e0146
            public const int txt_howto_4 = 2131624262;
            
            // aapt resource value: 0x7f0e0142
            public const int txt_howto_header = 2131624258;
            
            // aapt resource value: 0x7f0e0140
            public const int txt_logo = 2131624256;
            
            // aapt resource value: 0x7f0e01ec
            public const int txt_message = 2131624428;
            
            // aapt resource value: 0x7f0e016b
            public const int txt_no_adds = 2131624299;
            
            // aapt resource value: 0x7f0e0045
            public const int uniform = 2131624005;
            
            // aapt resource value: 0x7f0e002e
            public const int unknown = 2131623982;
            
            // aapt resource value: 0x7f0e0009
            public const int up = 2131623945;
            
            // aapt resource value: 0x7f0e003e
            public const int useLogo = 2131623998;
            
            // aapt resource value: 0x7f0e007e
            public const int vertical = 2131624062;
            
            // aapt resource value: 0x7f0e012a
            public const int view_abl_divider = 2131624234;
            
            // aapt resource value: 0x7f0e0016
            public const int view_offset_helper = 2131623958;
            
            // aapt resource value: 0x7f0e0125
            public const int view_social_networks = 2131624229;
            
            // aapt resource value: 0x7f0e020f
            public const int visible = 2131624463;
            
            // aapt resource value: 0x7f0e01d1
            public const int volume_item_container = 2131624401;
            
            // aapt resource value: 0x7f0e0134
            public const int web_view = 2131624244;
            
            // aapt resource value: 0x7f0e0022
            public const int wide = 2131623970;
            
            // aapt resource value: 0x7f0e0054
            public const int withText = 2131624020;
            
            // aapt resource value: 0x7f0e006d
            public const int wrap = 2131624045;
            
            // aapt resource value: 0x7f0e0046
            public const int wrap_content = 2131624006;
            
            /// <summary>
            /// The static constructor runs at most once, before the first use of Id that is not a
            /// constant read. Reading a constant never triggers it, because C# copies a const value
            /// into the calling code at compile time. For the same reason, code built against these
            /// values keeps the old number until it is recompiled. A changed id only reaches
            /// callers after the whole app is rebuilt.
            /// </summary>
            static Id() {
                // This updates the resource id values held by referenced library assemblies so
                // they match the ids packaged with this application. It only happens if something
                // first causes Id to be initialized. Integer and Interpolator make the same call,
                // so whichever nested class is initialized first makes it.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            /// <summary>
            /// The private constructor stops anyone from creating an instance, so the members are
            /// only reached through the type name. This class has no instance state; every value it
            /// holds is a constant.
            /// </summary>
            private Id() {
            }
        }
        
        public partial class Integer {
            
            // aapt resource value: 0x7f0a0004
            public const int abc_config_activityDefaultDur = 2131361796;
            
            // aapt resource value: 0x7f0a0005
            public const int abc_config_activityShortDur = 2131361797;
            
            // aapt resource value: 0x7f0a0009
            public const int app_bar_elevation_anim_duration = 2131361801;
            
            // aapt resource value: 0x7f0a000a
            public const int bottom_sheet_slide_duration = 2131361802;
            
            // aapt resource value: 0x7f0a0006
            public const int cancel_button_image_alpha = 2131361798;
            
            // aapt resource value: 0x7f0a0007
            public const int config_tooltipAnimTime = 2131361799;
            
            // aapt resource value: 0x7f0a000f
            public const int default_circle_indicator_orientation = 2131361807;
            
            // aapt resource value: 0x7f0a0008
            public const int design_snackbar_text_max_lines = 2131361800;
            
            // aapt resource value: 0x7f0a0000
            public const int google_play_services_version = 2131361792;
            
            // aapt resource value: 0x7f0a000b
            public const int hide_password_duration = 2131361803;
            
            // aapt resource value: 0x7f0a0010
            public const int kl_config_toastDefaultGravity = 2131361808;
            
            // aapt resource value: 0x7f0a0001
            public const int mr_controller_volume_group_list_animation_duration_ms = 2131361793;
            
            // aapt resource value: 0x7f0a0002
            public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131361794;
            
            // aapt resource value: 0x7f0a0003
            public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131361795;
            
            // aapt resource value: 0x7f0a000e
            public const int screen_config = 2131361806;
            
            // aapt resource value: 0x7f0a000c
            public const int show_password_duration = 2131361804;
            
            // aapt resource value: 0x7f0a000d
            public const int status_bar_notification_info_maxnum = 2131361805;
            
            /// <summary>
            /// As with Id, reading one of these constants does not run this static constructor,
            /// since C# substitutes const values at compile time. Each value is the aapt number in
            /// its comment. For example, 0x7f0a0000 is 2131361792, and
            /// abc_config_activityDefaultDur at 0x7f0a0004 is 2131361792 + 4 = 2131361796.
            /// </summary>
            static Integer() {
                // This is the same id update call as in Id. It only runs when Integer is
                // initialized by something other than a constant read.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            /// <summary>
            /// The private constructor prevents instances; Integer only groups constants under the
            /// type 0x0a.
            /// </summary>
            private Integer() {
            }
        }
        
        public partial class Interpolator {
            
            // aapt resource value: 0x7f070000
            public const int mr_fast_out_slow_in = 2131165184;
            
            // aapt resource value: 0x7f070001
            public const int mr_linear_out_slow_in = 2131165185;
            
            /// <summary>
            /// Interpolator ids use type byte 0x07. 0x7f070000 is 2131165184, and the second entry
            /// adds one to give 2131165185. Reading these constants does not run this static
            /// constructor.
            /// </summary>
            static Interpolator() {
                // This is the same id update call as in Id and Integer, reached only when
                // Interpolator itself is initialized.
                global::Android.Runtime.ResourceIdManager.UpdateIdValues();
            }
            
            /// <summary>
            /// The private constructor prevents instances; the class only holds the interpolator
            /// resource ids above.
            /// </summary>
            private Interpolator() {
            }
        }
    }
}
#pragma warning restore 1591
