// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Java.Lang.
// A peer made with () lives only in managed code (Handle stays IntPtr.Zero); (IntPtr, JniHandleOwnership) stores the handle.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object () { }

		public Object (IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; }

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ($"Java object as {typeof (T).FullName}");

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { handle = IntPtr.Zero; }

		// As Java's Object: identity equality, "class@hash" text.
		public override bool Equals (object obj) => ReferenceEquals (this, obj);

		public override int GetHashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);

		public override string ToString () => GetType ().FullName + "@" + GetHashCode ().ToString ("x");
	}

	// Java throwables are .NET exceptions, so they can be thrown and caught.
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable () { }
		public Throwable (string message) : base (message) { }
		public Throwable (string message, System.Exception innerException) : base (message, innerException) { }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = value; }

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { handle = IntPtr.Zero; }
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, System.Exception innerException) : base (message, innerException) { }
		protected Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject, IDisposable
	{
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IDisposable
	{
		void Run ();
	}

	// A Java string made from a managed one keeps the text in managed code.
	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		readonly string text;

		public String (string value) { text = value ?? throw new ArgumentNullException (nameof (value)); }
		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public override string ToString () => text ?? base.ToString ();
	}
}
