// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.OS.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, IDisposable
	{
	}

	// A map of values, as Android's Bundle.
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public Bundle () { }
		public Bundle (Bundle b) { PutAll (b); }
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ICollection<string> KeySet () => new List<string> (values.Keys);
		public bool ContainsKey (string key) => values.ContainsKey (key);
		public void Remove (string key) => values.Remove (key);
		public bool IsEmpty => values.Count == 0;
		public int Size () => values.Count;

		public void PutAll (Bundle bundle)
		{
			if (bundle != null)
				foreach (var kv in bundle.values)
					values [kv.Key] = kv.Value;
		}

		public void PutString (string key, string value) => values [key] = value;
		public void PutBoolean (string key, bool value) => values [key] = value;
		public void PutInt (string key, int value) => values [key] = value;
		public void PutLong (string key, long value) => values [key] = value;

		/// <summary>
		/// Any stored value comes back through ToString in this stub, so an int put with PutInt
		/// reads as its digits, unlike Android, which returns null when the value under the key is
		/// not a String.
		/// </summary>
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v?.ToString () : null;
		public bool GetBoolean (string key, bool defaultValue = false) => values.TryGetValue (key, out var v) && v is bool b ? b : defaultValue;
		public int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		public long GetLong (string key, long defaultValue = 0) => values.TryGetValue (key, out var v) && v is long l ? l : defaultValue;

		// The value as a Java object.
		public Java.Lang.Object Get (string key) => values.TryGetValue (key, out var v) && v != null ? v as Java.Lang.Object ?? new Java.Lang.String (v.ToString ()) : null;
	}

	// A thread's message queue. The main looper runs on the host's main thread (Loop until Quit).
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed class Looper : Java.Lang.Object
	{
		static Looper main;
		[ThreadStatic] static Looper current;

		readonly object gate = new object ();
		readonly List<(long Due, long Seq, Action Action)> queue = new List<(long, long, Action)> ();
		long seq;
		bool quit;

		Looper () { Thread = Java.Lang.Thread.CurrentThread (); ManagedThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId; }

		public static Looper MainLooper => main;
		public static Looper MyLooper () => current;

		public Java.Lang.Thread Thread { get; private set; }
		internal int ManagedThreadId { get; private set; }

		public bool IsCurrentThread => System.Threading.Thread.CurrentThread.ManagedThreadId == ManagedThreadId;

		/// <summary>
		/// A second call on the same thread silently replaces the thread's looper in this stub,
		/// unlike Android, which throws when the thread already has a looper.
		/// </summary>
		public static void Prepare () => current = new Looper ();

		// Also makes the main thread's SynchronizationContext post to the main looper, as Xamarin.Android does,
		// so that an await on the main thread continues there. Preparing again (a new run in the same process, after
		// Quit) moves the one main looper to the calling thread with an empty queue, so that handlers made in an
		// earlier run still reach the main thread.
		public static void PrepareMainLooper ()
		{
			if (main == null)
				main = new Looper ();
			else
				lock (main.gate) {
					main.Thread = Java.Lang.Thread.CurrentThread ();
					main.ManagedThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
					main.queue.Clear ();
					main.quit = false;
				}
			current = main;
			SynchronizationContext.SetSynchronizationContext (new MainSynchronizationContext ());
		}

		// Runs an action on the main looper: at once when called there (or when there is no main looper), else posted.
		internal static void RunOnMain (Action action)
		{
			var looper = main;
			if (looper == null || looper.IsCurrentThread)
				action ();
			else
				looper.Enqueue (action, 0);
		}

		// Posts an action to the main looper (runs it at once when there is none).
		internal static void PostToMain (Action action)
		{
			if (main == null)
				action ();
			else
				main.Enqueue (action, 0);
		}

		// Prints the queue, one message a line.
		public void Dump (Android.Util.IPrinter pw, string prefix)
		{
			(long Due, long Seq, Action Action) [] messages;
			lock (gate) messages = queue.ToArray ();
			var now = Environment.TickCount64;
			pw.Println ($"{prefix}Looper ({Thread.Name ?? "main"}, tid {Thread.Id}) {{{GetHashCode ():x}}}");
			for (int i = 0; i < messages.Length; i++)
				pw.Println ($"{prefix}  Message {i}: {{ when={messages [i].Due - now}ms callback={messages [i].Action.Method.DeclaringType?.FullName}.{messages [i].Action.Method.Name} }}");
			pw.Println ($"{prefix}(Total messages: {messages.Length}, quitting={quit})");
		}

		sealed class MainSynchronizationContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) => PostToMain (() => d (state));

			public override void Send (SendOrPostCallback d, object state)
			{
				if (main == null || main.IsCurrentThread) {
					d (state);
					return;
				}
				using (var done = new ManualResetEventSlim ()) {
					main.Enqueue (() => { try { d (state); } finally { done.Set (); } }, 0);
					done.Wait ();
				}
			}

			public override SynchronizationContext CreateCopy () => this;
		}

		// Runs the current thread's queue until Quit.
		public static void Loop ()
		{
			var looper = current ?? throw new InvalidOperationException ("No Looper; Looper.Prepare() wasn't called on this thread.");
			while (looper.Next (out var action))
				action ();
		}

		/// <summary>
		/// Quitting is allowed on the main looper in this stub, unlike Android, which throws for
		/// the main looper. Queued messages are also kept, and Enqueue still accepts new ones,
		/// whereas Android drops pending messages and refuses posts after quit.
		/// </summary>
		public void Quit ()
		{
			lock (gate) { quit = true; Monitor.PulseAll (gate); }
		}

		// Runs what is due now, without blocking; returns whether anything ran (the host uses it to settle).
		public bool RunPending ()
		{
			var ran = false;
			while (TryTakeDue (out var action)) {
				action ();
				ran = true;
			}
			return ran;
		}

		// Whether nothing is queued to run now.
		public bool IsIdle {
			get { lock (gate) return queue.TrueForAll (m => m.Due > Environment.TickCount64); }
		}

		internal void Enqueue (Action action, long delayMillis)
		{
			lock (gate) {
				queue.Add ((Environment.TickCount64 + Math.Max (0, delayMillis), seq++, action));
				queue.Sort ((a, b) => a.Due != b.Due ? a.Due.CompareTo (b.Due) : a.Seq.CompareTo (b.Seq));
				Monitor.PulseAll (gate);
			}
		}

		internal void Remove (Action action)
		{
			lock (gate) queue.RemoveAll (m => m.Action == action);
		}

		bool TryTakeDue (out Action action)
		{
			lock (gate) {
				if (queue.Count > 0 && queue [0].Due <= Environment.TickCount64) {
					action = queue [0].Action;
					queue.RemoveAt (0);
					return true;
				}
			}
			action = null;
			return false;
		}

		bool Next (out Action action)
		{
			lock (gate) {
				while (true) {
					if (quit) { action = null; return false; }
					if (queue.Count > 0) {
						var wait = queue [0].Due - Environment.TickCount64;
						if (wait <= 0) {
							action = queue [0].Action;
							queue.RemoveAt (0);
							return true;
						}
						Monitor.Wait (gate, (int) Math.Min (wait, int.MaxValue));
					} else
						Monitor.Wait (gate);
				}
			}
		}
	}

	// Posts work to a looper's thread.
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		/// <summary>
		/// With no looper on the calling thread, this stub falls back to the main looper, unlike
		/// Android, where the parameterless constructor throws on such a thread.
		/// </summary>
		public Handler () : this (Looper.MyLooper () ?? Looper.MainLooper) { }
		public Handler (Looper looper) { this.looper = looper ?? throw new InvalidOperationException ("Can't create handler inside thread that has not called Looper.prepare()"); }

		public Looper Looper => looper;

		/// <summary>
		/// Always returns true in this stub, unlike Android, which returns false when the looper is
		/// quitting and the message is dropped.
		/// </summary>
		public bool Post (Action action) { looper.Enqueue (action, 0); return true; }
		public bool Post (Java.Lang.IRunnable runnable) => Post (runnable.Run);
		public bool PostDelayed (Action action, long delayMillis) { looper.Enqueue (action, delayMillis); return true; }
		public bool PostDelayed (Java.Lang.IRunnable runnable, long delayMillis) => PostDelayed (runnable.Run, delayMillis);
		public void RemoveCallbacks (Action action) => looper.Remove (action);

		public void Dump (Android.Util.IPrinter pw, string prefix)
		{
			pw.Println ($"{prefix}Handler ({GetType ().FullName}) {{{GetHashCode ():x}}} @ {Environment.TickCount64}");
			looper.Dump (pw, prefix + "  ");
		}
	}

	public enum BuildVersionCodes
	{
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		NMr1 = 25,
		O = 26,
		OMr1 = 27,
		P = 28,
	}

	// The device: Android 9 (P) on the machine's processor.
	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public class Build : Java.Lang.Object
	{
		Build () { }

		/// <summary>
		/// Any architecture not listed, such as a future one, is reported as "x86_64".
		/// </summary>
		public static string CpuAbi => System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture switch {
			System.Runtime.InteropServices.Architecture.Arm64 => "arm64-v8a",
			System.Runtime.InteropServices.Architecture.Arm => "armeabi-v7a",
			System.Runtime.InteropServices.Architecture.X86 => "x86",
			_ => "x86_64",
		};
		public static string Manufacturer => "Generic";
		public static string Model => "WhoCalls stand-in";

		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public class VERSION : Java.Lang.Object
		{
			VERSION () { }

			/// <summary>
			/// Fixed at API 28 and release "9" in this stub, whatever machine runs it, unlike
			/// Android, which reports the device's own version.
			/// </summary>
			public static BuildVersionCodes SdkInt => BuildVersionCodes.P;
			public static string Release => "9";
		}
	}

	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed class PowerManager : Java.Lang.Object
	{
		internal PowerManager () { }
		internal PowerManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		internal static readonly PowerManager Instance = new PowerManager ();

		// Both answer from flags the host sets (AndroidEnvironment).
		public bool IsIgnoringBatteryOptimizations (string packageName) =>
			packageName == AndroidEnvironment.PackageName ? AndroidEnvironment.IgnoringBatteryOptimizations : false;
		public bool IsPowerSaveMode => AndroidEnvironment.PowerSaveMode;

		[Register ("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
		public sealed class WakeLock : Java.Lang.Object
		{
			internal WakeLock () { }
			internal WakeLock (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}

namespace Android.Net
{
	// A URI, as Android's android.net.Uri.
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text) { this.text = text; }

		/// <summary>
		/// A null string throws ArgumentNullException in this stub, unlike Android, which throws a
		/// Java NullPointerException.
		/// </summary>
		public static Uri Parse (string uriString) => uriString == null ? throw new ArgumentNullException (nameof (uriString)) : new Uri (uriString);
		public static Uri WithAppendedPath (Uri baseUri, string pathSegment) => new Uri (baseUri.text.TrimEnd ('/') + "/" + System.Uri.EscapeDataString (pathSegment));
		public static Uri FromFile (Java.IO.File file) => new Uri ("file://" + file.AbsolutePath);

		public string Scheme { get { var i = text.IndexOf (':'); return i > 0 ? text.Substring (0, i) : null; } }
		public string SchemeSpecificPart { get { var i = text.IndexOf (':'); return i > 0 ? System.Uri.UnescapeDataString (text.Substring (i + 1)) : text; } }
		/// <summary>
		/// Opaque URIs such as "tel:123" give the part after the colon here, unlike Android, which
		/// gives null as their path.
		/// </summary>
		public string Path => System.Uri.TryCreate (text, UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString (u.AbsolutePath) : text;

		public override string ToString () => text;
		public override bool Equals (object obj) => obj is Uri u && u.text == text;
		public override int GetHashCode () => text.GetHashCode ();
	}
}
