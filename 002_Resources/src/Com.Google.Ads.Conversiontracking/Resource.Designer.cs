#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Google.Ads.Conversiontracking {
	
	
	[Register ("com/google/ads/conversiontracking/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R", typeof (R));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string id = "()V";
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (id, this, null);
		}

		[Register ("com/google/ads/conversiontracking/R$attr", DoNotGenerateAcw=true)]
		public sealed class Attr : global::Java.Lang.Object {

			[Register ("adSize")]
			public const int AdSize = 2130771968;

			[Register ("adSizes")]
			public const int AdSizes = 2130771969;

			[Register ("adUnitId")]
			public const int AdUnitId = 2130771970;

			[Register ("allowShortcuts")]
			public const int AllowShortcuts = 2130771990;

			[Register ("cameraBearing")]
			public const int CameraBearing = 2130771994;

			[Register ("cameraTargetLat")]
			public const int CameraTargetLat = 2130771995;

			[Register ("cameraTargetLng")]
			public const int CameraTargetLng = 2130771996;

			[Register ("cameraTilt")]
			public const int CameraTilt = 2130771997;

			[Register ("cameraZoom")]
			public const int CameraZoom = 2130771998;

			[Register ("contentProviderUri")]
			public const int ContentProviderUri = 2130771973;

			[Register ("corpusId")]
			public const int CorpusId = 2130771971;

			[Register ("corpusVersion")]
			public const int CorpusVersion = 2130771972;

			[Register ("defaultIntentAction")]
			public const int DefaultIntentAction = 2130771987;

			[Register ("defaultIntentActivity")]
			public const int DefaultIntentActivity = 2130771989;

			[Register ("defaultIntentData")]
			public const int DefaultIntentData = 2130771988;

			[Register ("featureType")]
			public const int FeatureType = 2130771981;

			[Register ("indexPrefixes")]
			public const int IndexPrefixes = 2130771979;

			[Register ("mapType")]
			public const int MapType = 2130771993;

			[Register ("noIndex")]
			public const int NoIndex = 2130771977;

			[Register ("paramName")]
			public const int ParamName = 2130771982;

			[Register ("paramValue")]
			public const int ParamValue = 2130771983;

			[Register ("searchEnabled")]
			public const int SearchEnabled = 2130771984;

			[Register ("searchLabel")]
			public const int SearchLabel = 2130771985;

			[Register ("sectionContent")]
			public const int SectionContent = 2130771992;

			[Register ("sectionFormat")]
			public const int SectionFormat = 2130771976;

			[Register ("sectionId")]
			public const int SectionId = 2130771975;

			[Register ("sectionType")]
			public const int SectionType = 2130771991;

			[Register ("sectionWeight")]
			public const int SectionWeight = 2130771978;

			[Register ("settingsDescription")]
			public const int SettingsDescription = 2130771986;

			[Register ("subsectionSeparator")]
			public const int SubsectionSeparator = 2130771980;

			[Register ("trimmable")]
			public const int Trimmable = 2130771974;

			[Register ("uiCompass")]
			public const int UiCompass = 2130771999;

			[Register ("uiRotateGestures")]
			public const int UiRotateGestures = 2130772000;

			[Register ("uiScrollGestures")]
			public const int UiScrollGestures = 2130772001;

			[Register ("uiTiltGestures")]
			public const int UiTiltGestures = 2130772002;

			[Register ("uiZoomControls")]
			public const int UiZoomControls = 2130772003;

			[Register ("uiZoomGestures")]
			public const int UiZoomGestures = 2130772004;

			[Register ("useViewLifecycle")]
			public const int UseViewLifecycle = 2130772005;

			[Register ("zOrderOnTop")]
			public const int ZOrderOnTop = 2130772006;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$attr", typeof (R.Attr));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Attr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Attr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$color", DoNotGenerateAcw=true)]
		public sealed class Color : global::Java.Lang.Object {

			[Register ("common_action_bar_splitter")]
			public const int CommonActionBarSplitter = 2130903049;

			[Register ("common_signin_btn_dark_text_default")]
			public const int CommonSigninBtnDarkTextDefault = 2130903040;

			[Register ("common_signin_btn_dark_text_disabled")]
			public const int CommonSigninBtnDarkTextDisabled = 2130903042;

			[Register ("common_signin_btn_dark_text_focused")]
			public const int CommonSigninBtnDarkTextFocused = 2130903043;

			[Register ("common_signin_btn_dark_text_pressed")]
			public const int CommonSigninBtnDarkTextPressed = 2130903041;

			[Register ("common_signin_btn_default_background")]
			public const int CommonSigninBtnDefaultBackground = 2130903048;

			[Register ("common_signin_btn_light_text_default")]
			public const int CommonSigninBtnLightTextDefault = 2130903044;

			[Register ("common_signin_btn_light_text_disabled")]
			public const int CommonSigninBtnLightTextDisabled = 2130903046;

			[Register ("common_signin_btn_light_text_focused")]
			public const int CommonSigninBtnLightTextFocused = 2130903047;

			[Register ("common_signin_btn_light_text_pressed")]
			public const int CommonSigninBtnLightTextPressed = 2130903045;

			[Register ("common_signin_btn_text_dark")]
			public const int CommonSigninBtnTextDark = 2130903050;

			[Register ("common_signin_btn_text_light")]
			public const int CommonSigninBtnTextLight = 2130903051;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$color", typeof (R.Color));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Color (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Color () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object {

			[Register ("common_signin_btn_icon_dark")]
			public const int CommonSigninBtnIconDark = 2130837504;

			[Register ("common_signin_btn_icon_disabled_dark")]
			public const int CommonSigninBtnIconDisabledDark = 2130837505;

			[Register ("common_signin_btn_icon_disabled_focus_dark")]
			public const int CommonSigninBtnIconDisabledFocusDark = 2130837506;

			[Register ("common_signin_btn_icon_disabled_focus_light")]
			public const int CommonSigninBtnIconDisabledFocusLight = 2130837507;

			[Register ("common_signin_btn_icon_disabled_light")]
			public const int CommonSigninBtnIconDisabledLight = 2130837508;

			[Register ("common_signin_btn_icon_focus_dark")]
			public const int CommonSigninBtnIconFocusDark = 2130837509;

			[Register ("common_signin_btn_icon_focus_light")]
			public const int CommonSigninBtnIconFocusLight = 2130837510;

			[Register ("common_signin_btn_icon_light")]
			public const int CommonSigninBtnIconLight = 2130837511;

			[Register ("common_signin_btn_icon_normal_dark")]
			public const int CommonSigninBtnIconNormalDark = 2130837512;

			[Register ("common_signin_btn_icon_normal_light")]
			public const int CommonSigninBtnIconNormalLight = 2130837513;

			[Register ("common_signin_btn_icon_pressed_dark")]
			public const int CommonSigninBtnIconPressedDark = 2130837514;

			[Register ("common_signin_btn_icon_pressed_light")]
			public const int CommonSigninBtnIconPressedLight = 2130837515;

			[Register ("common_signin_btn_text_dark")]
			public const int CommonSigninBtnTextDark = 2130837516;

			[Register ("common_signin_btn_text_disabled_dark")]
			public const int CommonSigninBtnTextDisabledDark = 2130837517;

			[Register ("common_signin_btn_text_disabled_focus_dark")]
			public const int CommonSigninBtnTextDisabledFocusDark = 2130837518;

			[Register ("common_signin_btn_text_disabled_focus_light")]
			public const int CommonSigninBtnTextDisabledFocusLight = 2130837519;

			[Register ("common_signin_btn_text_disabled_light")]
			public const int CommonSigninBtnTextDisabledLight = 2130837520;

			[Register ("common_signin_btn_text_focus_dark")]
			public const int CommonSigninBtnTextFocusDark = 2130837521;

			[Register ("common_signin_btn_text_focus_light")]
			public const int CommonSigninBtnTextFocusLight = 2130837522;

			[Register ("common_signin_btn_text_light")]
			public const int CommonSigninBtnTextLight = 2130837523;

			[Register ("common_signin_btn_text_normal_dark")]
			public const int CommonSigninBtnTextNormalDark = 2130837524;

			[Register ("common_signin_btn_text_normal_light")]
			public const int CommonSigninBtnTextNormalLight = 2130837525;

			[Register ("common_signin_btn_text_pressed_dark")]
			public const int CommonSigninBtnTextPressedDark = 2130837526;

			[Register ("common_signin_btn_text_pressed_light")]
			public const int CommonSigninBtnTextPressedLight = 2130837527;

			[Register ("ic_plusone_medium_off_client")]
			public const int IcPlusoneMediumOffClient = 2130837528;

			[Register ("ic_plusone_small_off_client")]
			public const int IcPlusoneSmallOffClient = 2130837529;

			[Register ("ic_plusone_standard_off_client")]
			public const int IcPlusoneStandardOffClient = 2130837530;

			[Register ("ic_plusone_tall_off_client")]
			public const int IcPlusoneTallOffClient = 2130837531;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$drawable", typeof (R.Drawable));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$id", DoNotGenerateAcw=true)]
		public sealed class Id : global::Java.Lang.Object {

			[Register ("demote_common_words")]
			public const int DemoteCommonWords = 2131099651;

			[Register ("demote_rfc822_hostnames")]
			public const int DemoteRfc822Hostnames = 2131099652;

			[Register ("html")]
			public const int Html = 2131099648;

			[Register ("hybrid")]
			public const int Hybrid = 2131099663;

			[Register ("icon_uri")]
			public const int IconUri = 2131099654;

			[Register ("intent_action")]
			public const int IntentAction = 2131099655;

			[Register ("intent_activity")]
			public const int IntentActivity = 2131099656;

			[Register ("intent_data")]
			public const int IntentData = 2131099657;

			[Register ("intent_data_id")]
			public const int IntentDataId = 2131099658;

			[Register ("intent_extra_data")]
			public const int IntentExtraData = 2131099659;

			[Register ("large_icon_uri")]
			public const int LargeIconUri = 2131099660;

			[Register ("match_global_nicknames")]
			public const int MatchGlobalNicknames = 2131099653;

			[Register ("none")]
			public const int None = 2131099664;

			[Register ("normal")]
			public const int Normal = 2131099665;

			[Register ("plain")]
			public const int Plain = 2131099649;

			[Register ("rfc822")]
			public const int Rfc822 = 2131099650;

			[Register ("satellite")]
			public const int Satellite = 2131099666;

			[Register ("terrain")]
			public const int Terrain = 2131099667;

			[Register ("text1")]
			public const int Text1 = 2131099661;

			[Register ("text2")]
			public const int Text2 = 2131099662;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$id", typeof (R.Id));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Id (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Id () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$integer", DoNotGenerateAcw=true)]
		public sealed class Integer : global::Java.Lang.Object {

			[Register ("google_play_services_version")]
			public const int GooglePlayServicesVersion = 2131034112;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$integer", typeof (R.Integer));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Integer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$string", DoNotGenerateAcw=true)]
		public sealed class String : global::Java.Lang.Object {

			[Register ("auth_client_needs_enabling_title")]
			public const int AuthClientNeedsEnablingTitle = 2130968597;

			[Register ("auth_client_needs_installation_title")]
			public const int AuthClientNeedsInstallationTitle = 2130968598;

			[Register ("auth_client_needs_update_title")]
			public const int AuthClientNeedsUpdateTitle = 2130968599;

			[Register ("auth_client_play_services_err_notification_msg")]
			public const int AuthClientPlayServicesErrNotificationMsg = 2130968600;

			[Register ("auth_client_requested_by_msg")]
			public const int AuthClientRequestedByMsg = 2130968601;

			[Register ("auth_client_using_bad_version_title")]
			public const int AuthClientUsingBadVersionTitle = 2130968596;

			[Register ("common_google_play_services_enable_button")]
			public const int CommonGooglePlayServicesEnableButton = 2130968582;

			[Register ("common_google_play_services_enable_text")]
			public const int CommonGooglePlayServicesEnableText = 2130968581;

			[Register ("common_google_play_services_enable_title")]
			public const int CommonGooglePlayServicesEnableTitle = 2130968580;

			[Register ("common_google_play_services_install_button")]
			public const int CommonGooglePlayServicesInstallButton = 2130968579;

			[Register ("common_google_play_services_install_text_phone")]
			public const int CommonGooglePlayServicesInstallTextPhone = 2130968577;

			[Register ("common_google_play_services_install_text_tablet")]
			public const int CommonGooglePlayServicesInstallTextTablet = 2130968578;

			[Register ("common_google_play_services_install_title")]
			public const int CommonGooglePlayServicesInstallTitle = 2130968576;

			[Register ("common_google_play_services_invalid_account_text")]
			public const int CommonGooglePlayServicesInvalidAccountText = 2130968588;

			[Register ("common_google_play_services_invalid_account_title")]
			public const int CommonGooglePlayServicesInvalidAccountTitle = 2130968587;

			[Register ("common_google_play_services_network_error_text")]
			public const int CommonGooglePlayServicesNetworkErrorText = 2130968586;

			[Register ("common_google_play_services_network_error_title")]
			public const int CommonGooglePlayServicesNetworkErrorTitle = 2130968585;

			[Register ("common_google_play_services_unknown_issue")]
			public const int CommonGooglePlayServicesUnknownIssue = 2130968589;

			[Register ("common_google_play_services_unsupported_date_text")]
			public const int CommonGooglePlayServicesUnsupportedDateText = 2130968592;

			[Register ("common_google_play_services_unsupported_text")]
			public const int CommonGooglePlayServicesUnsupportedText = 2130968591;

			[Register ("common_google_play_services_unsupported_title")]
			public const int CommonGooglePlayServicesUnsupportedTitle = 2130968590;

			[Register ("common_google_play_services_update_button")]
			public const int CommonGooglePlayServicesUpdateButton = 2130968593;

			[Register ("common_google_play_services_update_text")]
			public const int CommonGooglePlayServicesUpdateText = 2130968584;

			[Register ("common_google_play_services_update_title")]
			public const int CommonGooglePlayServicesUpdateTitle = 2130968583;

			[Register ("common_signin_button_text")]
			public const int CommonSigninButtonText = 2130968594;

			[Register ("common_signin_button_text_long")]
			public const int CommonSigninButtonTextLong = 2130968595;

			[Register ("location_client_powered_by_google")]
			public const int LocationClientPoweredByGoogle = 2130968602;

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$string", typeof (R.String));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
		
		[Register ("com/google/ads/conversiontracking/R$styleable", DoNotGenerateAcw=true)]
		public sealed class Styleable : global::Java.Lang.Object {

			[Register ("AdsAttrs_adSize")]
			public const int AdsAttrsAdSize = 0;

			[Register ("AdsAttrs_adSizes")]
			public const int AdsAttrsAdSizes = 1;

			[Register ("AdsAttrs_adUnitId")]
			public const int AdsAttrsAdUnitId = 2;

			[Register ("Corpus_contentProviderUri")]
			public const int CorpusContentProviderUri = 2;

			[Register ("Corpus_corpusId")]
			public const int CorpusCorpusId = 0;

			[Register ("Corpus_corpusVersion")]
			public const int CorpusCorpusVersion = 1;

			[Register ("Corpus_trimmable")]
			public const int CorpusTrimmable = 3;

			[Register ("FeatureParam_paramName")]
			public const int FeatureParamParamName = 0;

			[Register ("FeatureParam_paramValue")]
			public const int FeatureParamParamValue = 1;

			[Register ("GlobalSearchCorpus_allowShortcuts")]
			public const int GlobalSearchCorpusAllowShortcuts = 0;

			[Register ("GlobalSearchSection_sectionContent")]
			public const int GlobalSearchSectionSectionContent = 1;

			[Register ("GlobalSearchSection_sectionType")]
			public const int GlobalSearchSectionSectionType = 0;

			[Register ("GlobalSearch_defaultIntentAction")]
			public const int GlobalSearchDefaultIntentAction = 3;

			[Register ("GlobalSearch_defaultIntentActivity")]
			public const int GlobalSearchDefaultIntentActivity = 5;

			[Register ("GlobalSearch_defaultIntentData")]
			public const int GlobalSearchDefaultIntentData = 4;

			[Register ("GlobalSearch_searchEnabled")]
			public const int GlobalSearchSearchEnabled = 0;

			[Register ("GlobalSearch_searchLabel")]
			public const int GlobalSearchSearchLabel = 1;

			[Register ("GlobalSearch_settingsDescription")]
			public const int GlobalSearchSettingsDescription = 2;

			[Register ("MapAttrs_cameraBearing")]
			public const int MapAttrsCameraBearing = 1;

			[Register ("MapAttrs_cameraTargetLat")]
			public const int MapAttrsCameraTargetLat = 2;

			[Register ("MapAttrs_cameraTargetLng")]
			public const int MapAttrsCameraTargetLng = 3;

			[Register ("MapAttrs_cameraTilt")]
			public const int MapAttrsCameraTilt = 4;

			[Register ("MapAttrs_cameraZoom")]
			public const int MapAttrsCameraZoom = 5;

			[Register ("MapAttrs_mapType")]
			public const int MapAttrsMapType = 0;

			[Register ("MapAttrs_uiCompass")]
			public const int MapAttrsUiCompass = 6;

			[Register ("MapAttrs_uiRotateGestures")]
			public const int MapAttrsUiRotateGestures = 7;

			[Register ("MapAttrs_uiScrollGestures")]
			public const int MapAttrsUiScrollGestures = 8;

			[Register ("MapAttrs_uiTiltGestures")]
			public const int MapAttrsUiTiltGestures = 9;

			[Register ("MapAttrs_uiZoomControls")]
			public const int MapAttrsUiZoomControls = 10;

			[Register ("MapAttrs_uiZoomGestures")]
			public const int MapAttrsUiZoomGestures = 11;

			[Register ("MapAttrs_useViewLifecycle")]
			public const int MapAttrsUseViewLifecycle = 12;

			[Register ("MapAttrs_zOrderOnTop")]
			public const int MapAttrsZOrderOnTop = 13;

			[Register ("SectionFeature_featureType")]
			public const int SectionFeatureFeatureType = 0;

			[Register ("Section_indexPrefixes")]
			public const int SectionIndexPrefixes = 4;

			[Register ("Section_noIndex")]
			public const int SectionNoIndex = 2;

			[Register ("Section_sectionFormat")]
			public const int SectionSectionFormat = 1;

			[Register ("Section_sectionId")]
			public const int SectionSectionId = 0;

			[Register ("Section_sectionWeight")]
			public const int SectionSectionWeight = 3;

			[Register ("Section_subsectionSeparator")]
			public const int SectionSubsectionSeparator = 5;

			[Register ("AdsAttrs")]
			public static global::System.Collections.Generic.IList<int> AdsAttrs {
				get { return GetIntArray ("AdsAttrs.[I"); }
			}

			[Register ("AppDataSearch")]
			public static global::System.Collections.Generic.IList<int> AppDataSearch {
				get { return GetIntArray ("AppDataSearch.[I"); }
			}

			[Register ("Corpus")]
			public static global::System.Collections.Generic.IList<int> Corpus {
				get { return GetIntArray ("Corpus.[I"); }
			}

			[Register ("FeatureParam")]
			public static global::System.Collections.Generic.IList<int> FeatureParam {
				get { return GetIntArray ("FeatureParam.[I"); }
			}

			[Register ("GlobalSearch")]
			public static global::System.Collections.Generic.IList<int> GlobalSearch {
				get { return GetIntArray ("GlobalSearch.[I"); }
			}

			[Register ("GlobalSearchCorpus")]
			public static global::System.Collections.Generic.IList<int> GlobalSearchCorpus {
				get { return GetIntArray ("GlobalSearchCorpus.[I"); }
			}

			[Register ("GlobalSearchSection")]
			public static global::System.Collections.Generic.IList<int> GlobalSearchSection {
				get { return GetIntArray ("GlobalSearchSection.[I"); }
			}

			[Register ("MapAttrs")]
			public static global::System.Collections.Generic.IList<int> MapAttrs {
				get { return GetIntArray ("MapAttrs.[I"); }
			}

			[Register ("Section")]
			public static global::System.Collections.Generic.IList<int> Section {
				get { return GetIntArray ("Section.[I"); }
			}

			[Register ("SectionFeature")]
			public static global::System.Collections.Generic.IList<int> SectionFeature {
				get { return GetIntArray ("SectionFeature.[I"); }
			}

			static global::System.Collections.Generic.IList<int> GetIntArray (string fieldId) {
				var value = _members.StaticFields.GetObjectValue (fieldId);
				return JavaArray<int>.FromJniHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/ads/conversiontracking/R$styleable", typeof (R.Styleable));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Styleable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			[Register (".ctor", "()V", "")]
			public unsafe Styleable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
				const string id = "()V";
				if (Handle != IntPtr.Zero)
					return;
				var reference = _members.InstanceMethods.StartCreateInstance (id, GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (id, this, null);
			}
		}
	}
}
#pragma warning restore 1591
