// Stand-in for the maker's base updater (MobileSdk.SdkUpdater). UpdateAllBases copies bases (JSON files in the cloud
// data format, see Cloud.cs) from a file or a folder (its *.json files) into <DataDirectory>/sdk/bases/: from the uri
// given (a path or a file: URI), or else from the source the setting "UpdateSource" names (default: the shipped
// cloud-sample.json). It blocks until done and reports on the calling thread through OnUpdateEvent(eventType, result):
//   event types: 0 Started, 1 WritingBases, 2 Finished (only Finished carries the outcome; the others carry 0)
//   results:     0 Success, 1 NoNewFiles (the bases are current), 2 BasesCorupted (a file doesn't parse),
//                3 NoConnection (the source is missing, or isn't a local file), 4 Cancelled (a listener answered true
//                to Started or WritingBases), 5 SupressibleCancelled (another update was running), 6 Failed (writing failed)
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using MobileSdk.WhoCalls;

namespace MobileSdk.SdkUpdater
{
	[Register ("com/valnevik/updater/UpdateEventListener", DoNotGenerateAcw = true)]
	public interface IUpdateEventListener : IJavaObject
	{
		// Answer true to cancel the update (read after Started and WritingBases).
		bool OnUpdateEvent (int eventType, int result);
	}

	public partial class Updater
	{
		public const int EventStarted = 0, EventWritingBases = 1, EventFinished = 2;
		public const int ResultSuccess = 0, ResultNoNewFiles = 1, ResultBasesCorupted = 2, ResultNoConnection = 3,
			ResultCancelled = 4, ResultSupressibleCancelled = 5, ResultFailed = 6;

		static readonly object running = new object ();

		Updater () { }

		public static Updater Instance { get; } = new Updater ();

		public void UpdateAllBases (IUpdateEventListener listener) =>
			UpdateAllBases (WhoCallsSdk.Setting ("UpdateSource") ?? WhoCallsSdk.SampleFile, listener);

		public void UpdateAllBases (string uri, IUpdateEventListener listener)
		{
			if (!Monitor.TryEnter (running)) {
				listener?.OnUpdateEvent (EventFinished, ResultSupressibleCancelled);
				return;
			}
			int result;
			try {
				result = Update (uri, listener);
			} finally {
				Monitor.Exit (running);
			}
			WhoCallsSdk.LogEvent ("Update", $"{uri}: {result}");
			listener?.OnUpdateEvent (EventFinished, result);
		}

		static int Update (string uri, IUpdateEventListener listener)
		{
			if (listener?.OnUpdateEvent (EventStarted, ResultSuccess) == true)
				return ResultCancelled;
			var source = WhoCallsSdk.ResolvePath (uri);
			string[] files;
			if (source != null && Directory.Exists (source))
				files = Directory.GetFiles (source, "*.json").OrderBy (f => f, StringComparer.Ordinal).ToArray ();
			else if (source != null && File.Exists (source))
				files = new[] { source };
			else
				return ResultNoConnection;
			var contents = new byte[files.Length][];
			for (var i = 0; i < files.Length; i++) {
				try {
					contents [i] = File.ReadAllBytes (files [i]);
					CloudData.Parse (System.Text.Encoding.UTF8.GetString (contents [i]));
				} catch (Exception e) when (CloudData.IsUnreadable (e)) {
					return ResultBasesCorupted;
				}
			}
			var bases = Path.Combine (WhoCallsSdk.Folder, "bases");
			string Target (int i) => Path.Combine (bases, Path.GetFileName (files [i]));
			if (Enumerable.Range (0, files.Length).All (i => File.Exists (Target (i)) && File.ReadAllBytes (Target (i)).AsSpan ().SequenceEqual (contents [i])))
				return ResultNoNewFiles;
			if (listener?.OnUpdateEvent (EventWritingBases, ResultSuccess) == true)
				return ResultCancelled;
			try {
				Directory.CreateDirectory (bases);
				for (var i = 0; i < files.Length; i++)
					File.WriteAllBytes (Target (i), contents [i]);
			} catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
				return ResultFailed;
			}
			return ResultSuccess;
		}
	}
}
