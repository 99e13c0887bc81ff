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

		/// <summary>
		/// Any non-zero handle throws here and zero gives null, whereas Xamarin.Android finds or
		/// creates the managed peer for that Java object.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			handle == IntPtr.Zero ? null : throw JNIEnv.NoJava ($"Java object as {typeof (T).FullName}");

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Only forgets the handle, unlike Xamarin.Android, which also releases the JNI reference
		/// it holds.
		/// </summary>
		protected virtual void Dispose (bool disposing) { handle = IntPtr.Zero; }

		// As Java's Object: identity equality, "class@hash" text.
		public override bool Equals (object obj) => ReferenceEquals (this, obj);

		public override int GetHashCode () => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode (this);

		/// <summary>
		/// The class part is the managed type's full name, such as Java.Lang.Object, where Android
		/// prints the Java class name, such as java.lang.Object.
		/// </summary>
		public override string ToString () => GetType ().FullName + "@" + GetHashCode ().ToString ("x");

		// A boxed Java number read back as a value, as Xamarin's explicit conversions do.
		public static explicit operator int (Object value) => AsNumber (value).IntValue ();
		public static explicit operator long (Object value) => AsNumber (value).LongValue ();
		public static explicit operator float (Object value) => AsNumber (value).FloatValue ();
		public static explicit operator double (Object value) => AsNumber (value).DoubleValue ();

		static Number AsNumber (Object value) => value as Number ??
			throw new InvalidCastException ($"Unable to convert instance of type '{value?.GetType ().FullName ?? "null"}' to a number.");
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

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, System.Exception innerException) : base (message, innerException) { }
		protected RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException () { }
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException () { }
		public IllegalArgumentException (string message) : base (message) { }
	}

	// Boxed Java numbers: they keep the value in managed code and compare by value.
	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object, IComparable
	{
		protected Number () { }
		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal virtual double Value => throw JNIEnv.NoJava ("java.lang.Number");

		public virtual int IntValue () => (int) Value;
		public virtual long LongValue () => (long) Value;
		public virtual float FloatValue () => (float) Value;
		public virtual double DoubleValue () => Value;

		public int CompareTo (object obj) => Value.CompareTo (((Number) obj).Value);
		public override bool Equals (object obj) => obj is Number n && n.GetType () == GetType () && n.Value.Equals (Value);
		public override int GetHashCode () => Value.GetHashCode ();
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		internal override double Value => value;
		public override int IntValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Float", DoNotGenerateAcw = true)]
	public sealed class Float : Number
	{
		readonly float value;
		public Float (float value) { this.value = value; }
		internal override double Value => value;
		public override float FloatValue () => value;
		public override string ToString () => value.ToString (System.Globalization.CultureInfo.InvariantCulture);
	}

	// java.lang.System: the properties a device reports.
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed class JavaSystem : Object
	{
		/// <summary>
		/// Only these four keys are known at the start and any other gives null until it is set,
		/// whereas a device reports many more system properties.
		/// </summary>
		static readonly System.Collections.Generic.Dictionary<string, string> properties = new System.Collections.Generic.Dictionary<string, string> {
			["http.agent"] = $"Dalvik/2.1.0 (Linux; U; Android 9; {Android.OS.Build.Model} Build/PPR1)",
			["java.vm.version"] = "2.1.0",
			["line.separator"] = "\n",
			["os.arch"] = Android.OS.Build.CpuAbi,
		};

		JavaSystem () { }

		public static string GetProperty (string name) { lock (properties) return properties.TryGetValue (name, out var v) ? v : null; }
		/// <summary>
		/// A null value is stored here, unlike Java, which throws NullPointerException for a null
		/// value.
		/// </summary>
		public static string SetProperty (string name, string value)
		{
			lock (properties) {
				properties.TryGetValue (name, out var old);
				properties [name] = value;
				return old;
			}
		}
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

	// A Java thread as seen from managed code: the peer of a managed thread.
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		[ThreadStatic] static Thread current;

		readonly System.Threading.Thread thread;

		Thread (System.Threading.Thread thread) { this.thread = thread; }

		public static Thread CurrentThread () => current ??= new Thread (System.Threading.Thread.CurrentThread);

		public long Id => thread.ManagedThreadId;
		/// <summary>
		/// Null unless the managed thread was given a name, whereas every Java thread has one, such
		/// as "main" or "Thread-0".
		/// </summary>
		public string Name => thread.Name;
	}
}
