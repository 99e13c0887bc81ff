// Stand-in for the maker's Java libraries that the bindings of 001, 003 and 005 name and nobody defines:
// the SDK's managers and updater, the service callback, the SdkBase licence base class and logger level,
// and the UiKit GDPR check view. The managers and the updater are partial: their members and the working
// classes behind them are in Sdk/ (the SDK stand-in).
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace MobileSdk.WhoCalls
{
	[Register ("com/daldario/whocalls/IServiceCallback", DoNotGenerateAcw = true)]
	public interface IServiceCallback : IJavaObject
	{
	}
}

namespace MobileSdk.WhoCalls.Internals
{
	[Register ("com/daldario/whocalls/internals/CategoriesManager", DoNotGenerateAcw = true)]
	public partial interface ICategoriesManager : IJavaObject
	{
	}
}

namespace MobileSdk.WhoCalls.Managers
{
	[Register ("com/daldario/whocalls/managers/BlackListManager", DoNotGenerateAcw = true)]
	public partial interface IBlackListManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/BlackPoolManager", DoNotGenerateAcw = true)]
	public partial interface IBlackPoolManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/CallLogManager", DoNotGenerateAcw = true)]
	public partial interface ICallLogManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/ContactManager", DoNotGenerateAcw = true)]
	public partial interface IContactManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/PhoneManager", DoNotGenerateAcw = true)]
	public partial interface IPhoneManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/PhoneNumbersDatabaseManager", DoNotGenerateAcw = true)]
	public partial interface IPhoneNumbersDatabaseManager : IJavaObject { }

	[Register ("com/daldario/whocalls/managers/WhoCallsServiceManager", DoNotGenerateAcw = true)]
	public partial interface IWhoCallsServiceManager : IJavaObject { }
}

namespace MobileSdk.SdkUpdater
{
	[Register ("com/valnevik/updater/Updater", DoNotGenerateAcw = true)]
	public partial class Updater : Java.Lang.Object
	{
	}
}

namespace Com.Valnevik.License
{
	[Register ("com/valnevik/license/AbstractSdkLicense", DoNotGenerateAcw = true)]
	public abstract class AbstractSdkLicense : Java.Lang.Object
	{
		protected AbstractSdkLicense (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract bool IsClientIDExpired { get; }
		public abstract bool IsClientUserIDRequired { get; }
		public abstract bool IsValid { get; }
		public abstract long LicenseKeyExpireDate { get; }
		public abstract string LicenseSerialNumber { get; }
		public abstract void Activate (string p0);
		public abstract void SendClientUserID (string p0);
		public abstract void UpdateTicket ();
	}
}

namespace Com.Daldario.Components.Logger
{
	[Register ("com/daldario/components/logger/Level", DoNotGenerateAcw = true)]
	public sealed class Level : Java.Lang.Enum
	{
		internal Level (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Daldario.Uikit2.Components.Gdpr
{
	[Register ("com/daldario/uikit2/components/gdpr/GdprAgreementType", DoNotGenerateAcw = true)]
	public sealed class GdprAgreementType : Java.Lang.Enum
	{
		internal GdprAgreementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/daldario/uikit2/components/gdpr/GdprCheckView", DoNotGenerateAcw = true)]
	public class GdprCheckView : FrameLayout
	{
		public GdprCheckView (Context context) : base (context) { }
		public GdprCheckView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected GdprCheckView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
