/*
 * Binds a Java settings object as managed read-write properties. Each property pairs a Java getter
 * with a Java setter, registered separately on its get and set accessors, and Save is a separate
 * no-argument call. Boolean getters carry an is- prefix in Java, which the binding drops in
 * ClientUserIdSent and RefreshEnabled. Five values are Java longs, LastActivationAttempt is a Java
 * int, and three values are strings.
 */
#pragma warning disable 1591

namespace Com.Valnevik.License {

	/// <java-name>
	/// com/valnevik/license/LicenseSettings
	/// </java-name>
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseSettings", "", "Com.Valnevik.License.ILicenseSettingsInvoker")]
	public interface ILicenseSettings : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Get and set each carry their own Register attribute because they map to two different
		/// Java methods, isClientUserIdSent and setClientUserIdSent.
		/// </summary>
		bool ClientUserIdSent {
			[global::Android.Runtime.Register ("isClientUserIdSent", "()Z", "GetIsClientUserIdSentHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setClientUserIdSent", "(Z)V", "GetSetClientUserIdSent_ZHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// The getter is ()J and the setter is (J)V, so the value crosses as a raw 64-bit long with
		/// no conversion to DateTime.
		/// </summary>
		long CreateDate {
			[global::Android.Runtime.Register ("getCreateDate", "()J", "GetGetCreateDateHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setCreateDate", "(J)V", "GetSetCreateDate_JHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// Both accessors exchange java.lang.String values, surfaced as C# strings.
		/// </summary>
		string HashOfClientUserId {
			[global::Android.Runtime.Register ("getHashOfClientUserId", "()Ljava/lang/String;", "GetGetHashOfClientUserIdHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setHashOfClientUserId", "(Ljava/lang/String;)V", "GetSetHashOfClientUserId_Ljava_lang_String_Handler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		int LastActivationAttempt {
			[global::Android.Runtime.Register ("getLastActivationAttempt", "()I", "GetGetLastActivationAttemptHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setLastActivationAttempt", "(I)V", "GetSetLastActivationAttempt_IHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// Like HashOfClientUserId, it uses a Java String getter and setter.
		/// </summary>
		string LastSuccessfulUrl {
			[global::Android.Runtime.Register ("getLastSuccessfulUrl", "()Ljava/lang/String;", "GetGetLastSuccessfulUrlHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setLastSuccessfulUrl", "(Ljava/lang/String;)V", "GetSetLastSuccessfulUrl_Ljava_lang_String_Handler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		string LastUsedActivationCode {
			[global::Android.Runtime.Register ("getLastUsedActivationCode", "()Ljava/lang/String;", "GetGetLastUsedActivationCodeHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setLastUsedActivationCode", "(Ljava/lang/String;)V", "GetSetLastUsedActivationCode_Ljava_lang_String_Handler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// It follows the same long get/set pattern as CreateDate.
		/// </summary>
		long LatestSyncDate {
			[global::Android.Runtime.Register ("getLatestSyncDate", "()J", "GetGetLatestSyncDateHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setLatestSyncDate", "(J)V", "GetSetLatestSyncDate_JHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// It follows the same long get/set pattern as CreateDate and LatestSyncDate.
		/// </summary>
		long LatestUpdateDate {
			[global::Android.Runtime.Register ("getLatestUpdateDate", "()J", "GetGetLatestUpdateDateHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setLatestUpdateDate", "(J)V", "GetSetLatestUpdateDate_JHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// It follows the same long get/set pattern as the other date properties.
		/// </summary>
		long RefreshDate {
			[global::Android.Runtime.Register ("getRefreshDate", "()J", "GetGetRefreshDateHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setRefreshDate", "(J)V", "GetSetRefreshDate_JHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// It is a boolean property, with isRefreshEnabled as the Java getter and setRefreshEnabled
		/// as the setter.
		/// </summary>
		bool RefreshEnabled {
			[global::Android.Runtime.Register ("isRefreshEnabled", "()Z", "GetIsRefreshEnabledHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			get;
			[global::Android.Runtime.Register ("setRefreshEnabled", "(Z)V", "GetSetRefreshEnabled_ZHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
			set;
		}

		/// <summary>
		/// Save takes no arguments and returns nothing. It is a separate call from every setter,
		/// each of which maps only to its own Java method.
		/// </summary>
		[global::Android.Runtime.Register ("save", "()V", "GetSaveHandler:Com.Valnevik.License.ILicenseSettingsInvoker, SdkBase")]
		void Save ();

	}
}
