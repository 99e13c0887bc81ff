/*
 * Lets C# and Java share a verifier that takes byte-array input: ILicenseTicketCmsVerifier
 * declares an extract method and a verify method, and ILicenseTicketCmsVerifierInvoker calls them
 * on a wrapped Java object. The invoker follows the same lifecycle as the analytics invoker: a
 * type check in the constructor, a global class reference released in Dispose, and method IDs
 * looked up on first use. What sets it apart is array marshaling. Every byte[] or string[]
 * argument is copied into a fresh array on the other side before the call and copied back
 * afterwards, in both call directions, so changes the callee makes reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']"
	[Register ("com/daldario/whocalls/sdk/LicenseTicketCmsVerifier", DoNotGenerateAcw=true)]
	public partial interface ILicenseTicketCmsVerifier : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']/method[@name='extractCmsFromTicket' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("extractCmsFromTicket", "([B)[B", "GetExtractCmsFromTicket_arrayBHandler:Com.Daldario.Whocalls.ILicenseTicketCmsVerifierInvoker, AndroidAar")]
		byte[] ExtractCmsFromTicket (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']/method[@name='verifyCmsFromTicket' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='long']]"
		[Register ("verifyCmsFromTicket", "([B[Ljava/lang/String;J)Z", "GetVerifyCmsFromTicket_arrayBarrayLjava_lang_String_JHandler:Com.Daldario.Whocalls.ILicenseTicketCmsVerifierInvoker, AndroidAar")]
		bool VerifyCmsFromTicket (byte[] p0, string[] p1, long p2);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='LicenseTicketCmsVerifier']"
	[Register ("com/daldario/whocalls/sdk/LicenseTicketCmsVerifier", DoNotGenerateAcw=true)]
	internal class ILicenseTicketCmsVerifierInvoker : Java.Lang.Object, ILicenseTicketCmsVerifier {
		/// <summary>
		/// Binds to the Java interface by its JNI name; Validate uses it to get the class it checks
		/// against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/sdk/LicenseTicketCmsVerifier", typeof (ILicenseTicketCmsVerifierInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ILicenseTicketCmsVerifier GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ILicenseTicketCmsVerifier> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction when the handle's object does not
		/// implement the Java verifier interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.whocalls.sdk.LicenseTicketCmsVerifier"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference for later method lookups and frees the
		/// temporary local reference at once.
		/// </summary>
		public ILicenseTicketCmsVerifierInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_extractCmsFromTicket_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func with an IntPtr return because the byte[] result must travel back to Java as an
		/// array reference.
		/// </summary>
		static Delegate GetExtractCmsFromTicket_arrayBHandler ()
		{
			if (cb_extractCmsFromTicket_arrayB == null)
				cb_extractCmsFromTicket_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractCmsFromTicket_arrayB);
			return cb_extractCmsFromTicket_arrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a new managed array and calls the implementation. Its
		/// result becomes a new Java array returned to the caller, and p0 is then copied back, so
		/// if the implementation zeroes element 0 of a 4-byte input, the Java caller's array shows
		/// that too. A null input skips the copy-back.
		/// </summary>
		static IntPtr n_ExtractCmsFromTicket_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Daldario.Whocalls.ILicenseTicketCmsVerifier __this = GetObject<Com.Daldario.Whocalls.ILicenseTicketCmsVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.ExtractCmsFromTicket (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_extractCmsFromTicket_arrayB;
		/// <summary>
		/// NewArray builds a Java copy of p0. The returned Java array is read with TransferLocalRef
		/// so its local reference is released, and the Java copy is then written back into p0
		/// before its local reference is deleted. Both of those steps are skipped when p0 is null.
		/// </summary>
		public unsafe byte[] ExtractCmsFromTicket (byte[] p0)
		{
			if (id_extractCmsFromTicket_arrayB == IntPtr.Zero)
				id_extractCmsFromTicket_arrayB = JNIEnv.GetMethodID (class_ref, "extractCmsFromTicket", "([B)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_extractCmsFromTicket_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			return __rm;
		}

		static Delegate cb_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate passes both arrays as IntPtr references and the long unchanged, returning
		/// bool for the Java Z result.
		/// </summary>
		static Delegate GetVerifyCmsFromTicket_arrayBarrayLjava_lang_String_JHandler ()
		{
			if (cb_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J == null)
				cb_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, bool>) n_VerifyCmsFromTicket_arrayBarrayLjava_lang_String_J);
			return cb_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J;
		}

		/// <summary>
		/// Converts both Java arrays to managed copies and stores the result first. It then copies
		/// each non-null array back so edits by the implementation reach Java; p2 needs no
		/// conversion.
		/// </summary>
		static bool n_VerifyCmsFromTicket_arrayBarrayLjava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			Com.Daldario.Whocalls.ILicenseTicketCmsVerifier __this = GetObject<Com.Daldario.Whocalls.ILicenseTicketCmsVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = __this.VerifyCmsFromTicket (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J;
		/// <summary>
		/// Three JValue slots hold the byte array, the string array and the long, in the order of
		/// the ([B[Ljava/lang/String;J)Z signature. Afterwards each non-null array is copied back
		/// into the caller's array and its local reference freed, and the boolean result is
		/// returned unchanged.
		/// </summary>
		public unsafe bool VerifyCmsFromTicket (byte[] p0, string[] p1, long p2)
		{
			if (id_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J == IntPtr.Zero)
				id_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J = JNIEnv.GetMethodID (class_ref, "verifyCmsFromTicket", "([B[Ljava/lang/String;J)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_verifyCmsFromTicket_arrayBarrayLjava_lang_String_J, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}

			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			return __rm;
		}

	}

}
