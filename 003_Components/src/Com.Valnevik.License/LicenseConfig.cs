/*
 * Mirrors the constant fields of a Java configuration class as C# constants, so reading them never
 * crosses into Java. Because they are C# consts, their values are fixed into this assembly and
 * into every assembly that references them. The other members only tie the managed type to its
 * Java class through _members. The only constructor is internal and wraps an existing Java
 * reference, so managed code cannot create instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseConfig']"
	[global::Android.Runtime.Register("com/valnevik/license/LicenseConfig", DoNotGenerateAcw = true)]
	public sealed class LicenseConfig  : global::Java.Lang.Object
	{



		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseConfig']/field[@name='DEBUG']"
		[Register("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseConfig']/field[@name='INTERNAL_BUILD']"
		[Register("INTERNAL_BUILD")]
		public const bool InternalBuild = (bool) true;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseConfig']/field[@name='INTERNAL_VERSION']"
		[Register("INTERNAL_VERSION")]
		public const string InternalVersion = (string) "5.7.0.41";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseConfig']/field[@name='LICENSING_ENABLED']"
		[Register("LICENSING_ENABLED")]
		public const bool LicensingEnabled = (bool) false;
		/// <summary>
		/// Returns the JNI class handle held by _members; the managed constants above do not use
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Used when the runtime wraps an existing Java object handle; transfer tells whether this
		/// peer takes over ownership of that reference.
		/// </summary>
		internal LicenseConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed on the Java class name; it links the JNI class to this managed type for handle
		/// lookups.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseConfig", typeof (LicenseConfig));
	}
}
