// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Runtime.
// There is no Java VM: what would go into Java throws NotSupportedException (see JNIEnv.NoJava).
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method |
		AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.All)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public static class ResourceIdManager
	{
		// Xamarin copies library resource ids into the app's ids here; the stand-in has one id space.
		public static void UpdateIdValues () { }
	}

	public static class Extensions
	{
		public static TResult JavaCast<TResult> (this IJavaObject instance) where TResult : class, IJavaObject
		{
			if (instance == null)
				return null;
			if (instance is TResult result)
				return result;
			// Only an instance that already is TResult casts in this stub; anything else throws.
			// Xamarin.Android instead checks the Java type and makes a new managed wrapper when
			// the Java object fits.
			throw new InvalidCastException ($"Unable to convert instance of type '{instance.GetType ().FullName}' to type '{typeof (TResult).FullName}'.");
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged in this stub, unlike Xamarin.Android, which wraps it so
		/// that managed exceptions are caught at the Java boundary. Here they propagate straight to
		/// the caller.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType, bool isInterface) : base (jniPeerTypeName, managedPeerType, isInterface) { }
	}

	[System.Runtime.InteropServices.StructLayout (System.Runtime.InteropServices.LayoutKind.Explicit)]
	public struct JValue
	{
		[System.Runtime.InteropServices.FieldOffset (0)] bool z;
		[System.Runtime.InteropServices.FieldOffset (0)] int i;
		[System.Runtime.InteropServices.FieldOffset (0)] long j;
		[System.Runtime.InteropServices.FieldOffset (0)] double d;
		[System.Runtime.InteropServices.FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		/// <summary>
		/// Only a null value works in practice here, since a live object's handle would need the
		/// Java VM that this file's JNIEnv refuses.
		/// </summary>
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNIEnv
	{
		internal static NotSupportedException NoJava (string what) =>
			new NotSupportedException ($"{what}: there is no Java VM in this stand-in for Xamarin.Android.");

		static IntPtr Need (IntPtr handle, string what) => handle == IntPtr.Zero ? IntPtr.Zero : throw NoJava (what);

		// References: releasing a reference holds nothing to release.
		public static void DeleteLocalRef (IntPtr handle) { }
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr NewGlobalRef (IntPtr handle) => Need (handle, nameof (NewGlobalRef));
		public static IntPtr GetObjectClass (IntPtr handle) => Need (handle, nameof (GetObjectClass));
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => throw NoJava (nameof (IsInstanceOf));
		public static string GetClassNameFromInstance (IntPtr handle) => throw NoJava (nameof (GetClassNameFromInstance));
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => throw NoJava (nameof (GetMethodID));

		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] args) => throw NoJava ($"new {jniClassName}");
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue [] args) => throw NoJava (nameof (FinishCreateInstance));

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method) => throw NoJava (nameof (CallVoidMethod));
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJava (nameof (CallVoidMethod));
		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr method) => throw NoJava (nameof (CallBooleanMethod));
		public static unsafe bool CallBooleanMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJava (nameof (CallBooleanMethod));
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr method) => throw NoJava (nameof (CallIntMethod));
		public static unsafe int CallIntMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJava (nameof (CallIntMethod));
		public static unsafe long CallLongMethod (IntPtr handle, IntPtr method) => throw NoJava (nameof (CallLongMethod));
		public static unsafe long CallLongMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJava (nameof (CallLongMethod));
		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr method) => throw NoJava (nameof (CallObjectMethod));
		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr method, JValue* args) => throw NoJava (nameof (CallObjectMethod));

		// Strings and arrays: null stays null, anything else lives in Java.
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : throw NoJava (nameof (NewString));
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw NoJava (nameof (GetString));
		public static IntPtr NewArray<T> (T [] array) => array == null ? IntPtr.Zero : throw NoJava (nameof (NewArray));
		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) => handle == IntPtr.Zero ? null : throw NoJava (nameof (GetArray));
		public static void CopyArray<T> (IntPtr source, T [] destination) { if (source != IntPtr.Zero && destination != null) throw NoJava (nameof (CopyArray)); }
		public static void CopyArray<T> (T [] source, IntPtr destination) { if (source != null && destination != IntPtr.Zero) throw NoJava (nameof (CopyArray)); }
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : throw NoJava (nameof (ToLocalJniHandle));
	}

	// Java collections and arrays handed over by handle.
	public class JavaList<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ("java.util.List");
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.util.List");
	}

	public class JavaCollection<T>
	{
		public static ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ("java.util.Collection");
		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.util.Collection");
	}

	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ("Java array");
		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : throw JNIEnv.NoJava ("Java array");
	}

	public static class CharSequence
	{
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.lang.CharSequence");
		public static IntPtr ToLocalJniHandle (string value) => value == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.lang.CharSequence");
	}

	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ("java.io.InputStream");
	}

	public static class OutputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ("java.io.OutputStream");
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.io.InputStream");
	}

	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream stream) => stream == null ? IntPtr.Zero : throw JNIEnv.NoJava ("java.io.OutputStream");
	}
}
