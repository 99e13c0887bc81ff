// Stand-in for the Android device and OS: the host. It does Android's part of running the app and no more:
// reads the manifest (Manifest.cs), runs the main thread as a looper, creates the Application and the activities,
// services and receivers that intents name (through the AndroidEnvironment hooks of the Mono.Android stand-in), and
// plays the user and the phone with one command a line (Execute; the screen and taps are in Screen.cs).
// Every Android or Forms call runs on the main looper thread: a command posts its work there and waits for it.
// After each command the host lets the app settle: it waits until, for ~100 ms, the main looper has had nothing due
// (also no delayed post due within the wait), the thread pool nothing queued and no more threads busy than before the
// command, for at most 2 s (5 s after the start); what runs or is due later (timers, long work) shows in a later command.
// One Host at a time per process; Dispose stops the main thread and clears the device's state for the next one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms.Internals;

namespace AndroidHost
{
	public sealed partial class Host : IDisposable
	{
		static readonly object s_gate = new object();
		static Host s_running;

		enum State { Resumed, Paused, Stopped }

		sealed class Record { public Activity Activity; public Manifest.Component Info; public State State; }

		readonly Assembly app;
		readonly Instrumentation instrumentation = new Instrumentation();
		readonly List<Record> stack = new List<Record>();
		readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
		readonly List<string> crashes = new List<string>();
		readonly List<string> started = new List<string>();
		int startedShown, toastsShown;
		Thread thread;
		Handler main;

		// The app is the WhoCalls.Droid assembly unless another one is given.
		public Host(Assembly app = null) => this.app = app ?? Assembly.Load(new AssemblyName("WhoCalls.Droid"));

		public Manifest Manifest { get; private set; }
		public Android.App.Application Application { get; private set; }
		public string DataDirectory => AndroidEnvironment.DataDirectory;
		// The activity on top of the task (null when none).
		public Activity CurrentActivity => thread == null ? null : OnMain(() => stack.LastOrDefault()?.Activity);
		// Every intent started that no activity of the app takes ("action data {extras}"), oldest first.
		public IReadOnlyList<string> StartedIntents => thread == null ? started.ToList() : OnMain(() => started.ToList());

		// Starts the app as Android does: on a fresh device state with the data folder (default: a new temporary
		// folder), the Application and then (unless launch is false) the launcher activity. Returns what it printed.
		public string Start(string dataDir = null, bool launch = true)
		{
			lock (s_gate)
				s_running = s_running == null ? this : throw new InvalidOperationException("A host is already running in this process; dispose it first.");
			AndroidEnvironment.DataDirectory = dataDir ?? Path.Combine(Path.GetTempPath(), "whocalls-" + Guid.NewGuid().ToString("N"));
			AndroidEnvironment.Reset();
			Manifest = Manifest.Read(app);
			AndroidEnvironment.PackageName = Manifest.Package ?? app.GetName().Name;
			if (Manifest.VersionName != null) AndroidEnvironment.VersionName = Manifest.VersionName;
			foreach (var permission in Manifest.Permissions.Where(Manifest.GrantedAtInstall))
				AndroidEnvironment.GrantPermission(permission);
			AndroidEnvironment.StartActivity = (context, intent) => Post(() => Launch(intent));
			AndroidEnvironment.StartService = (context, intent) => Post(() => StartService(intent));
			AndroidEnvironment.SendBroadcast = (context, intent) => Post(() => Deliver(intent));
			AndroidEnvironment.FinishActivity = activity => Post(() => Finish(activity));

			var ready = new ManualResetEventSlim();
			(thread = new Thread(() => MainThread(ready)) { IsBackground = true }).Start();
			ready.Wait();
			return Run(w => OnMain(() =>
			{
				CreateApplication();
				foreach (var service in Manifest.Services.Where(s => s.Type.IsSubclassOf(typeof(Firebase.Iid.FirebaseInstanceIdService))))
					Post(() => ((Firebase.Iid.FirebaseInstanceIdService)GetService(service.Type)).OnTokenRefresh());
				if (launch) Launch(LaunchIntent(Manifest.Launcher ?? throw new InvalidOperationException("The app has no launcher activity."), new string[0]));
			}), 5000);
		}

		// The Android main thread: a looper until Dispose. An exception that escapes a message is reported (as
		// "crash: ..." after the next command, and in full on standard error) and the looper goes on.
		void MainThread(ManualResetEventSlim ready)
		{
			Looper.PrepareMainLooper();
			main = new Handler(Looper.MainLooper);
			ready.Set();
			while (true)
				try { Looper.Loop(); return; }
				catch (Exception crash)
				{
					var e = Unwrap(crash);
					Console.Error.WriteLine("[host] crash on the main thread: " + e);
					lock (crashes) crashes.Add($"crash: {e.GetType().Name}: {e.Message}");
				}
		}

		static Exception Unwrap(Exception e)
		{
			while ((e is TargetInvocationException || e is AggregateException) && e.InnerException != null) e = e.InnerException;
			return e;
		}

		void Post(Action action) => main.Post(action);

		// Runs the function on the main thread and waits for it (30 s at most); its exception comes back here.
		public T OnMain<T>(Func<T> function)
		{
			if (thread == null) throw new InvalidOperationException("The host isn't running.");
			if (Looper.MainLooper.IsCurrentThread) return function();
			T result = default;
			Exception error = null;
			var done = new ManualResetEventSlim();
			main.Post(() =>
			{
				try { result = function(); }
				catch (Exception e) { error = e; }
				finally { done.Set(); }
			});
			if (!done.Wait(TimeSpan.FromSeconds(30))) throw new TimeoutException("The main thread did not run the command within 30 s (is it blocked?).");
			if (error != null) ExceptionDispatchInfo.Capture(Unwrap(error)).Throw();
			return result;
		}

		public void OnMain(Action action) => OnMain(() => { action(); return 0; });

		// Pool threads running a work item now.
		static int Busy()
		{
			ThreadPool.GetMaxThreads(out var max, out _);
			ThreadPool.GetAvailableThreads(out var available, out _);
			return max - available;
		}

		// Waits (at most maxMillis) until, for ~100 ms, the main looper has had nothing due before the end of the wait
		// (so a message posted with a delay within it runs first), the thread pool nothing queued, and no more pool
		// threads busy than when the command began (busy; default: now).
		public void Settle(int maxMillis = 2000, int busy = -1)
		{
			var clock = System.Diagnostics.Stopwatch.StartNew();
			busy = busy < 0 ? Busy() : busy;
			for (int quiet = 0; quiet < 5 && clock.ElapsedMilliseconds < maxMillis; Thread.Sleep(20))
			{
				var due = OnMain(NextDue);
				quiet = (due == null || due > maxMillis - clock.ElapsedMilliseconds) && ThreadPool.PendingWorkItemCount == 0 && Busy() <= busy ? quiet + 1 : 0;
			}
		}

		// Milliseconds until the main looper's next message (from Looper.Dump's "when=" values), null when none.
		static long? NextDue()
		{
			var printer = new Printer();
			Looper.MainLooper.Dump(printer, "");
			return printer.Lines.Select(l => Regex.Match(l, @"when=(-?\d+)ms")).Where(m => m.Success).Select(m => (long?)long.Parse(m.Groups[1].Value)).Min();
		}

		sealed class Printer : Java.Lang.Object, Android.Util.IPrinter { public readonly List<string> Lines = new List<string>(); public void Println(string x) => Lines.Add(x); }

		// A command: its output, then "error: ..." if it failed; it settles and reports the crashes since the last one.
		string Run(Action<TextWriter> command, int settleMillis = 2000)
		{
			var output = new StringWriter();
			var busy = Busy();
			try { command(output); }
			catch (Exception e)
			{
				e = Unwrap(e);
				if (!(e is HostException)) Console.Error.WriteLine("[host] " + e);
				output.WriteLine("error: " + e.Message);
			}
			if (thread != null)
			{
				if (settleMillis > 0) Settle(settleMillis, busy);
				if (AndroidEnvironment.TaskMovedToBack) OnMain(MoveTaskToBack);
				lock (crashes) { crashes.ForEach(output.WriteLine); crashes.Clear(); }
			}
			return output.ToString().TrimEnd();
		}

		sealed class HostException : Exception { public HostException(string message) : base(message) { } }
		static Exception Error(string message) => new HostException(message);

		static object Create(Type type)
		{
			if (type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
				return Activator.CreateInstance(type, true);
			return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
				new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }, null);
		}

		// The Application through its (IntPtr, JniHandleOwnership) constructor (as Android's runtime makes it), then OnCreate.
		void CreateApplication()
		{
			var type = Manifest.Application ?? typeof(Android.App.Application);
			var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
			try { Application = (Android.App.Application)(ctor != null ? ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer }) : Activator.CreateInstance(type, true)); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(Unwrap(e)).Throw(); }
			instrumentation.CallApplicationOnCreate(Application);
		}

		Intent LaunchIntent(Manifest.Component activity, IEnumerable<string> extras)
		{
			var intent = new Intent(Application, activity.Type).AddFlags(ActivityFlags.NewTask);
			if (activity == Manifest.Launcher) intent.SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
			return PutExtras(intent, extras);
		}

		// key=value pairs; true and false are bool extras, anything else a string.
		static Intent PutExtras(Intent intent, IEnumerable<string> pairs)
		{
			foreach (var pair in pairs)
			{
				var i = pair.IndexOf('=');
				if (i <= 0) throw Error($"'{pair}' is not key=value");
				var (key, value) = (pair.Substring(0, i), pair.Substring(i + 1));
				if (bool.TryParse(value, out var flag)) intent.PutExtra(key, flag);
				else intent.PutExtra(key, value);
			}
			return intent;
		}

		static string Describe(Intent intent)
		{
			var extras = intent.Extras;
			var parts = new[] { intent.Action, intent.Data?.ToString(), intent.Component?.ClassName,
				extras == null || extras.IsEmpty ? null : "{" + string.Join(", ", extras.KeySet().Select(k => k + "=" + extras.GetString(k))) + "}" };
			return string.Join(" ", parts.Where(p => p != null));
		}

		static Manifest.Component Find(List<Manifest.Component> components, Intent intent, Type kind) =>
			components.FirstOrDefault(c => c.Matches(intent))
			?? (intent.Component?.Type is Type t && t.IsSubclassOf(kind) && !t.IsAbstract ? new Manifest.Component { Type = t, Name = t.FullName } : null);

		// Context.StartActivity: an app activity is created on top of the task (or, for its launch mode or the
		// intent's ClearTop/SingleTop flags, the running one gets OnNewIntent); any other intent is recorded.
		void Launch(Intent intent)
		{
			var info = Find(Manifest.Activities, intent, typeof(Activity));
			if (info == null)
			{
				started.Add(Describe(intent));
				Console.Error.WriteLine("[host] started " + Describe(intent));
				return;
			}
			AndroidEnvironment.TaskMovedToBack = false;
			var top = stack.LastOrDefault();
			var existing = stack.LastOrDefault(r => r.Info.Type == info.Type);
			if (existing != null && (info.LaunchMode >= LaunchMode.SingleTask || intent.Flags.HasFlag(ActivityFlags.ClearTop)
				|| existing == top && (info.LaunchMode == LaunchMode.SingleTop || intent.Flags.HasFlag(ActivityFlags.SingleTop))))
			{
				while (stack[stack.Count - 1] != existing) Remove(stack[stack.Count - 1]);
				if (existing.State == State.Resumed) Pause(existing);
				instrumentation.CallActivityOnNewIntent(existing.Activity, intent);
				Show(existing);
				return;
			}
			if (top?.State == State.Resumed) Pause(top);
			var record = new Record { Activity = instrumentation.NewActivity(info.Type, intent), Info = info };
			stack.Add(record);
			instrumentation.CallActivityOnCreate(record.Activity, null);
			instrumentation.CallActivityOnStart(record.Activity);
			instrumentation.CallActivityOnResume(record.Activity);
			if (top?.State == State.Paused) Stop(top);
		}

		void Pause(Record r) { instrumentation.CallActivityOnPause(r.Activity); r.State = State.Paused; }
		void Stop(Record r) { instrumentation.CallActivityOnStop(r.Activity); r.State = State.Stopped; }

		void Show(Record r)
		{
			if (r.State == State.Stopped) { instrumentation.CallActivityOnRestart(r.Activity); instrumentation.CallActivityOnStart(r.Activity); }
			instrumentation.CallActivityOnResume(r.Activity);
			r.State = State.Resumed;
		}

		void Remove(Record r)
		{
			if (r.State == State.Resumed) Pause(r);
			stack.Remove(r);
			if (r.State == State.Paused) Stop(r);
			instrumentation.CallActivityOnDestroy(r.Activity);
		}

		// Activity.Finish: the activity pauses, the one below comes back, and the finished one stops and is destroyed.
		void Finish(Activity activity)
		{
			var r = stack.FirstOrDefault(x => x.Activity == activity);
			if (r == null) return;
			var wasTop = r == stack[stack.Count - 1];
			if (r.State == State.Resumed) Pause(r);
			stack.Remove(r);
			if (wasTop && stack.Count > 0 && !AndroidEnvironment.TaskMovedToBack) Show(stack[stack.Count - 1]);
			if (r.State == State.Paused) Stop(r);
			instrumentation.CallActivityOnDestroy(r.Activity);
		}

		// Activity.MoveTaskToBack: the task's top activity pauses and stops (it comes back with the next start).
		void MoveTaskToBack()
		{
			if (stack.LastOrDefault() is Record top && top.State == State.Resumed) Pause(top);
			if (stack.LastOrDefault() is Record paused && paused.State == State.Paused) Stop(paused);
		}

		// Context.StartService: the service is created (and OnCreate) unless it runs already.
		void StartService(Intent intent)
		{
			var info = Find(Manifest.Services, intent, typeof(Service));
			if (info == null) Console.Error.WriteLine("[host] no service takes " + Describe(intent));
			else GetService(info.Type);
		}

		Service GetService(Type type)
		{
			if (services.TryGetValue(type, out var service)) return service;
			services[type] = service = (Service)Create(type);
			service.OnCreate();
			return service;
		}

		// A broadcast reaches each manifest receiver whose intent filter takes it: a new receiver object, OnReceive.
		void Deliver(Intent intent)
		{
			foreach (var info in Manifest.Receivers.Where(r => r.Matches(intent)).ToList())
				((BroadcastReceiver)Create(info.Type)).OnReceive(Application, intent);
		}

		// One command line (see README); returns what it printed.
		public string Execute(string commandLine)
		{
			var m = Regex.Match(commandLine ?? "", @"^\s*(\S*)\s*(.*?)\s*$");
			var (name, rest) = (m.Groups[1].Value.ToLowerInvariant(), m.Groups[2].Value);
			if (thread == null) return "error: the host isn't running";
			switch (name)
			{
				case "quit": Dispose(); return "";
				case "screen": return Run(w => { Settle(); w.Write(OnMain(Render)); }, 0);
				case "contact": return Run(w => AddContact(rest, w), 0);
				default: return Run(w => OnMain(() => Command(name, rest, w)));
			}
		}

		void Command(string name, string rest, TextWriter w)
		{
			var words = Words(rest);
			var text = Text(rest);
			switch (name)
			{
				case "start":
					var named = words.Length > 0 && !words[0].Contains('=') ? words[0] : null;
					var activity = named == null ? Manifest.Launcher : Manifest.Activities.FirstOrDefault(a =>
						new[] { a.Type.Name, a.Type.FullName, a.Name }.Any(n => string.Equals(n, named, StringComparison.OrdinalIgnoreCase)));
					Launch(LaunchIntent(activity ?? throw Error($"the app has no activity '{named ?? "launcher"}'"), words.Skip(named == null ? 0 : 1)));
					w.WriteLine("started " + activity.Type.FullName);
					break;
				case "broadcast":
					Application.SendBroadcast(PutExtras(new Intent(words.FirstOrDefault() ?? throw Error("broadcast <action> [key=value ...]")), words.Skip(1)));
					w.WriteLine("sent " + words[0]);
					break;
				case "back":
					(stack.LastOrDefault() is Record { State: not State.Stopped } top ? top : throw Error("no activity of the app is shown")).Activity.OnBackPressed();
					w.WriteLine("back");
					break;
				case "tap": Tap(text, w); break;
				case "type":
					var input = Regex.Match(rest, @"^(""[^""]*""|\S+)\s*(.*)$");
					if (!input.Success) throw Error("type <name> <text>");
					TypeText(Text(input.Groups[1].Value), Text(input.Groups[2].Value), w);
					break;
				case "pick":
					if (words.Length != 2 || !int.TryParse(words[1], out var index)) throw Error("pick <name> <index>");
					Pick(words[0], index, w);
					break;
				case "alert":
					var alert = AlertRequests.Current ?? throw Error("no alert is open");
					if (!AlertRequests.Answer(text)) throw Error($"the alert has no button '{text}' (it has {string.Join(", ", alert.Buttons.Select(Q))})");
					w.WriteLine("pressed " + Q(text));
					break;
				case "allow":
				case "deny":
					var prompt = AndroidEnvironment.PermissionPrompt ?? throw Error("no permission prompt is open");
					AndroidEnvironment.AnswerPermissionPrompt(name == "allow");
					w.WriteLine($"{(name == "allow" ? "allowed" : "denied")} {string.Join(", ", prompt.Permissions)}");
					break;
				case "ring":
					PhoneState("RINGING", words.Length == 1 ? words[0] : throw Error("ring <number>"));
					w.WriteLine("ringing " + words[0]);
					break;
				case "answer":
					PhoneState("OFFHOOK", MobileSdk.WhoCalls.WhoCallsSdk.PhoneManager.IsRinging ? null : throw Error("nothing rings"));
					w.WriteLine("answered");
					break;
				case "hangup":
					PhoneState("IDLE", null);
					w.WriteLine("hung up");
					break;
				case "push":
					var messaging = Manifest.Services.FirstOrDefault(s => s.Type.IsSubclassOf(typeof(Firebase.Messaging.FirebaseMessagingService)))
						?? throw Error("the app has no FirebaseMessagingService");
					((Firebase.Messaging.FirebaseMessagingService)GetService(messaging.Type)).OnMessageReceived(new Firebase.Messaging.RemoteMessage(text));
					w.WriteLine("pushed " + Q(text));
					break;
				default:
					throw Error($"unknown command '{name}' (commands: start, broadcast, back, screen, tap, type, pick, alert, allow, deny, ring, answer, hangup, push, contact, quit)");
			}
		}

		// Telephony: a PHONE_STATE broadcast (state RINGING with incoming_number, OFFHOOK, IDLE) from the app's context.
		void PhoneState(string state, string number)
		{
			var intent = new Intent("android.intent.action.PHONE_STATE").PutExtra("state", state);
			if (number != null) intent.PutExtra("incoming_number", number);
			Android.App.Application.Context.SendBroadcast(intent);
		}

		// The device's phone book: <data>/contacts.json, an array of {"number", "name"}.
		static void AddContact(string rest, TextWriter w)
		{
			var m = Regex.Match(rest, @"^(\S+)\s+(.+)$");
			if (!m.Success) throw Error("contact <number> <name>");
			var (number, name) = (m.Groups[1].Value, Text(m.Groups[2].Value));
			var path = Path.Combine(AndroidEnvironment.DataDirectory, "contacts.json");
			var contacts = File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)) as JsonArray ?? throw Error(path + " is not an array") : new JsonArray();
			contacts.Add(new JsonObject { ["number"] = number, ["name"] = name });
			File.WriteAllText(path, contacts.ToJsonString(new JsonSerializerOptions { WriteIndented = true, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
			w.WriteLine($"contact {number} {name}");
		}

		// Words split at blanks; "..." keeps blanks (key="a b").
		static string[] Words(string text) => Regex.Matches(text, @"(?:""[^""]*""|[^\s""])+").Select(m => m.Value.Replace("\"", "")).ToArray();

		// The rest of a line as text: without surrounding quotes.
		static string Text(string text) => text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2) : text;

		// Stops the main thread and clears the device's state: AndroidEnvironment (Reset, hooks, package name), open
		// alerts (pressed Cancel, with nobody to hear it) and Xamarin.Forms' Application.Current.
		public void Dispose()
		{
			lock (s_gate) if (s_running != this) return;
			var t = thread;
			thread = null;
			Looper.MainLooper?.Quit();
			if (t != null && !t.Join(5000)) Console.Error.WriteLine("[host] the main thread did not stop (it is busy)");
			AndroidEnvironment.StartActivity = null;
			AndroidEnvironment.StartService = null;
			AndroidEnvironment.SendBroadcast = null;
			AndroidEnvironment.FinishActivity = null;
			AndroidEnvironment.Reset();
			AndroidEnvironment.PackageName = null;
			while (AlertRequests.Current is AlertRequest alert && AlertRequests.Answer(alert.Cancel)) { }
			Xamarin.Forms.Application.Current = null;
			lock (s_gate) s_running = null;
		}

		// dotnet run --project stubs/Host -- [--data DIR] [--app ASSEMBLY]: starts the app, then runs one command a
		// line from standard input (blank lines and lines starting with # are skipped) until quit or the end. The
		// results go to standard output; the app's own output and the stand-ins' logs go to standard error.
		public static int Main(string[] args)
		{
			string data = null, appPath = null;
			for (int i = 0; i < args.Length; i++)
				if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
				else if (args[i] == "--app" && i + 1 < args.Length) appPath = args[++i];
				else { Console.Error.WriteLine("usage: AndroidHost [--data DIR] [--app ASSEMBLY]"); return 2; }
			using var host = new Host(appPath == null ? null : Assembly.LoadFrom(Path.GetFullPath(appPath)));
			data ??= Path.Combine(Path.GetTempPath(), "whocalls-" + Guid.NewGuid().ToString("N"));
			var screen = Console.Out;
			Console.SetOut(Console.Error); // what the app writes to its standard output goes to the log, as on Android (logcat)
			void Print(string text) { if (text.Length > 0) screen.WriteLine(text); }
			Print("data folder: " + data);
			Print(host.Start(data));
			for (string line; (line = Console.ReadLine()?.Trim()) != null && line != "quit";)
				if (line.Length > 0 && !line.StartsWith("#")) Print(host.Execute(line));
			return 0;
		}
	}
}
