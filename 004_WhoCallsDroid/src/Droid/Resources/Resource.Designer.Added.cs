#pragma warning disable 1591
// One more piece of the app's R (WhoCalls.Droid.Resource): the declarations and fields that the code reads
// and no designer part of the first commit holds, and the entries of the res/ files beside this one (layout/,
// values/, drawable/). New ids follow the existing ones of their type; existing values are not changed.

namespace WhoCalls.Droid {
	public partial class Resource {
		public partial class Array {
			
			// aapt resource value: 0x7f0c0000
			public const int kis_full_packets = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int kis_packets = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int kpm_packets = 2131492866;
		}
		
		public partial class Attribute {
			
			// aapt resource value: 0x7f01003d
			public const int icon = 2130772029;
			
			// aapt resource value: 0x7f01021a
			public const int text = 2130772506;
		}
		
		public partial class Color {
			
			// aapt resource value: 0x7f060000
			public const int callstate_green = 2131099648;
			
			// aapt resource value: 0x7f060001
			public const int callstate_red = 2131099649;
			
			// aapt resource value: 0x7f060002
			public const int icon_default = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int orange = 2131099651;
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int add_as_contact = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int back_icon_nico = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int call_back = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int contact_info = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int did_call = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int did_not_call = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int ic_add_black_24dp = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int ic_Notify_statistic = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int MainBackgroundColorStyle = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int MasterApp_Icon = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int phone_incoming_small = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int phone_missed_rejected_small = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int phone_missed_small = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int tab_call_log = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int tab_check_number = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int tab_settings = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int tab_spam_list = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int web_search = 2130837521;
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f0e0211
			public const int btnClearCache = 2131624465;
			
			// aapt resource value: 0x7f0e0212
			public const int button1_layout = 2131624466;
			
			// aapt resource value: 0x7f0e0213
			public const int button2_layout = 2131624467;
			
			// aapt resource value: 0x7f0e0214
			public const int button3_layout = 2131624468;
			
			// aapt resource value: 0x7f0e0215
			public const int button_image = 2131624469;
			
			// aapt resource value: 0x7f0e0216
			public const int button_text = 2131624470;
			
			// aapt resource value: 0x7f0e0217
			public const int callstate_layout = 2131624471;
			
			// aapt resource value: 0x7f0e0218
			public const int callstate_status_icon = 2131624472;
			
			// aapt resource value: 0x7f0e0219
			public const int callstate_status_text = 2131624473;
			
			// aapt resource value: 0x7f0e021a
			public const int info_layout = 2131624474;
			
			// aapt resource value: 0x7f0e021b
			public const int loading_layout = 2131624475;
			
			// aapt resource value: 0x7f0e021c
			public const int separator1 = 2131624476;
			
			// aapt resource value: 0x7f0e021d
			public const int separator2 = 2131624477;
			
			// aapt resource value: 0x7f0e021e
			public const int text_private = 2131624478;
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f04009c
			public const int cache_clear = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int image_text_button_layout = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int popup_informer_call_info_new = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int simple_notification = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int Toolbar = 2130968736;
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0901b8
			public const int CacheClearButton = 2131296696;
			
			// aapt resource value: 0x7f0901b9
			public const int informer_add_as_contact = 2131296697;
			
			// aapt resource value: 0x7f0901ba
			public const int informer_button_call_back = 2131296698;
			
			// aapt resource value: 0x7f0901bb
			public const int informer_call_widget_mark_not_spam = 2131296699;
			
			// aapt resource value: 0x7f0901bc
			public const int informer_call_widget_mark_spam = 2131296700;
			
			// aapt resource value: 0x7f0901bd
			public const int informer_contact_info = 2131296701;
			
			// aapt resource value: 0x7f0901be
			public const int push_title = 2131296702;
			
			// aapt resource value: 0x7f0901bf
			public const int start_web_search = 2131296703;
		}
		
		public partial class Style {
			
			// aapt resource value: 0x7f0b0000
			public const int AppTheme_Splash = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int MainTheme = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int WhoCalls_ClearCache = 2131427330;
		}
		
		public partial class Styleable {
			/// <summary>
			/// Styleable arrays are static int[] fields, not const, so they can be filled at run
			/// time. Each array holds attribute ids in the order that its index constants name. Ids
			/// above follow the 0xPPTTEEEE layout: a package byte 0x7f, a type byte, and an entry
			/// number. For example, attr icon 0x7f01003d is 2130772029 in decimal, and a new attr
			/// takes the next free entry of type 0x01. Const values are compiled into the code that
			/// reads them, so a changed id reaches a caller only once that caller is rebuilt.
			/// </summary>
			public static int[] AboutMainView;
			public static int[] AboutTermsAndConditionsItemView;
			public static int[] AboutTermsAndConditionsListView;
			public static int[] ActionBar;
			public static int[] ActionBarLayout;
			public static int[] ActionMenuItemView;
			public static int[] ActionMode;
			public static int[] ActivityChooserView;
			public static int[] AgreementTextView;
			public static int[] AlertDialog;
			public static int[] AppBarLayout;
			public static int[] AppBarLayoutStates;
			public static int[] AppBarLayout_Layout;
			public static int[] AppCompatImageView;
			public static int[] AppCompatSeekBar;
			public static int[] AppCompatTextHelper;
			public static int[] AppCompatTextView;
			public static int[] AppCompatTheme;
			public static int[] BottomNavigationView;
			public static int[] BottomSheetBehavior_Layout;
			public static int[] ButtonBarLayout;
			public static int[] CardView;
			public static int[] CirclePageIndicator;
			public static int[] CollapsingToolbarLayout;
			public static int[] CollapsingToolbarLayout_Layout;
			public static int[] ColorStateListItem;
			public static int[] CompoundButton;
			public static int[] ConstraintLayout_Layout;
			public static int[] ConstraintLayout_placeholder;
			public static int[] ConstraintSet;
			public static int[] CoordinatorLayout;
			public static int[] CoordinatorLayout_Layout;
			public static int[] DesignTheme;
			public static int[] DrawerArrowToggle;
			public static int[] FloatingActionButton;
			public static int[] FloatingActionButton_Behavior_Layout;
			public static int[] FontFamily;
			public static int[] FontFamilyFont;
			public static int[] ForegroundLinearLayout;
			public static int[] GdprCheckView;
			public static int[] GdprTermsAndConditionsNonGdprView;
			public static int[] GdprTermsAndConditionsView;
			public static int[] GdprWelcomeScreenView;
			/// <summary>
			/// When read through ObtainStyledAttributes, an attribute's position in the TypedArray
			/// equals its position in this array, and the two index constants below depend on that.
			/// The array must list icon before text. That is also ascending id order (0x7f01003d
			/// before 0x7f01021a), the order aapt writes styleable arrays in.
			/// </summary>
			public static int[] ImageWithTextButton;
			// Its attributes by index: 0 is attr icon (0x7f01003d), 1 is attr text (0x7f01021a).
			public const int ImageWithTextButton_icon = 0;
			/// <summary>
			/// Index 1 means text must be the second element. Reordering the array without swapping
			/// these indexes would read the icon attribute as text and the reverse.
			/// </summary>
			public const int ImageWithTextButton_text = 1;
			public static int[] LinearConstraintLayout;
			public static int[] LinearLayoutCompat;
			public static int[] LinearLayoutCompat_Layout;
			public static int[] ListPopupWindow;
			public static int[] LoadingImageView;
			public static int[] MediaRouteButton;
			public static int[] MenuGroup;
			public static int[] MenuItem;
			public static int[] MenuView;
			public static int[] NavigationView;
			public static int[] PermissionBanner;
			public static int[] PopupWindow;
			public static int[] PopupWindowBackgroundState;
			public static int[] RecycleListView;
			public static int[] RecyclerView;
			public static int[] ScrimInsetsFrameLayout;
			public static int[] ScrollingViewBehavior_Layout;
			public static int[] SearchView;
			public static int[] ShadowView;
			public static int[] SignInButton;
			public static int[] SnackbarLayout;
			public static int[] Spinner;
			public static int[] SwitchCompat;
			public static int[] TabItem;
			public static int[] TabLayout;
			public static int[] TextAppearance;
			public static int[] TextInputLayout;
			public static int[] Toolbar;
			public static int[] TwoLineSettingView;
			public static int[] View;
			public static int[] ViewBackgroundHelper;
			public static int[] ViewPagerIndicator;
			public static int[] ViewStubCompat;
			public static int[] com_facebook_like_view;
			public static int[] com_facebook_login_view;
			public static int[] com_facebook_profile_picture_view;
		}
	}
}
