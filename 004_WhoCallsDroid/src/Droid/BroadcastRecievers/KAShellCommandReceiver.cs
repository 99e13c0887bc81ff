/*
 * Receives command intents from the shell proxy, runs each one on a background task, and answers
 * through the named pipe given in the intent. Each request first sets the EULA flag and
 * ValneVikConfigurator.KashellTest, then needs both a pipe name and a command extra before it is
 * dispatched by command string: product state, activation, add/check/delete of a licence, a
 * product info string, a bases update, or switching and clearing trace logs. Update and traces
 * requests go to their own methods, which write their own replies. All replies go through
 * PipeWriter.WriteToPipe, either as a result code with an optional text payload or as a raw
 * integer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Com.Daldario.Whocalls;
using Com.Valnevik.Internal;
using MobileSdk.SdkUpdater;
using WhoCalls.Droid.SdkUpdaterInterop;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid.BroadcastRecievers
{
    /// <summary>
    /// Exported receiver guarded by the named permission, so the system delivers the broadcast only
    /// from senders holding it; the filter listens for the single WhoCallsCommand action at
    /// priority 1000.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = true, Permission = "com.daldario.KASHELL_PROXY")]
    [IntentFilter(new[] { "com.daldario.KAShellProxy.WhoCallsCommand" }, Priority = 1000)]
    public class KAShellCommandReceiver : BroadcastReceiver
    {
        // Extra keys and the command or argument values expected from the proxy; they are compared
        // with ordinary string equality, so case and exact spelling matter.
        private const string CommandKey = "command";
        private const string PipeNameKey = "pipename";
        private const string ParameterKey = "param";
        private const string PathKey = "path";
        private const string ReportKey = "needreport";
        private const string FasadeVersionKey = "fasadeversion";
        private const string CommandActivateAfterStart = "activateAfterStart";
        private const string CommandLicense = "license";
        private const string ExtraLicenceKey = "licencekey";
        private const string LicenceKeyAdd = "/add";
        private const string LicenceKeyCheck = "/check";
        private const string LicenceKeyDelete = "/del";
        private const string ExtraActivationCode = "activationcode";

        // Directory that DeleteLogFiles searches, at top level only, for files matching
        // whocallslog_*.
        private const string LogsDirectoryPath = "/sdcard";

        // Task.Run queues the work on the thread pool, so OnReceive returns without waiting for
        // the command to finish; the context and intent are captured by the lambda.
        public override void OnReceive(Context context, Intent intent)
        {
            Utils.ShowDebugToast("com.daldario.KAShellProxy.WhoCallsCommand");
            System.Threading.Tasks.Task.Run(() => ProcessKAShellRequest(context, intent));
        }

        private void ProcessKAShellRequest(Context context, Intent intent)
        {
            // Marks the EULA accepted whenever it is not, before any extra is checked, so this
            // happens even for requests that are rejected below.
            if (!WhoCallsSettings.EulaAccepted)
            {
                WhoCallsSettings.EulaAccepted = true;
            }

            // Set on every request, including ones that end below for lack of extras.
            ValneVikConfigurator.KashellTest = true;

            Log.EnterMethod("KAShellCommandReceiver.OnReceive", context, intent);
            Log.Message("Got intent from kshell proxy.");

            // Without a pipe name there is nowhere to reply, so this path and the missing-command
            // path only log and return without writing to any pipe.
            if (!intent.HasExtra(PipeNameKey))
            {
                Log.Message($"\"{PipeNameKey}\" parameter not passed. exiting.");
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                return;
            }

            if (!intent.HasExtra(CommandKey))
            {
                Log.Message($"\"{CommandKey}\" parameter not passed. exiting.");
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                return;
            }

            string pipe = intent.GetStringExtra(PipeNameKey);
            string command = intent.GetStringExtra(CommandKey);

            // Answers sOk unconditionally, without inspecting any product state.
            if (command == "productstate")
            {
                PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk);
                Log.Message($"\"{command}\" command. answering S_OK.");
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                return;
            }

            if (command == CommandActivateAfterStart)
            {
                // Reduces the activation result to two codes: a value from 0 to 127 inclusive
                // gives sOk, anything else, such as -1 or 128, gives eFail.
                int activate = AndroidFacade.ActivateLicenceByCodeForKashell(intent.GetStringExtra(ExtraActivationCode));
                if (activate >= 0 && activate <= 127)
                {
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk);
                }
                else
                {
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eFail);
                }

                return;
            }

            if (command == CommandLicense)
            {
                // The licencekey extra selects the sub-command, and each branch writes the
                // facade's integer result to the pipe as it is, not mapped to a result code. If
                // the argument is none of /add, /check or /del, nothing is written and the method
                // returns.
                string arg = intent.GetStringExtra(ExtraLicenceKey);
                if (arg == LicenceKeyAdd) 
                {
                    int result = AndroidFacade.ActivateLicenceByCodeForKashell(intent.GetStringExtra(ExtraActivationCode));
                    PipeWriter.WriteToPipe(pipe, result);
                }
                else if (arg == LicenceKeyCheck)
                {
                    // Days remaining before the licence expires, written as a plain integer.
                    int daysLeft = AndroidFacade.DaysBeforeExpireForKashell;
                    PipeWriter.WriteToPipe(pipe, daysLeft);
                }
                else if (arg == LicenceKeyDelete)
                {
                    int deleteResult = AndroidFacade.DeleteLicenseForKashell(); 
                    PipeWriter.WriteToPipe(pipe, deleteResult);
                }

                return;
            }

            if (command == "productinfo")
            {
                // The facade version extra is optional; when absent, null is passed and the
                // "Facade version: " field stays empty, since appending a null string adds
                // nothing.
                string fasadeVersion = null;
                if (intent.HasExtra(FasadeVersionKey))
                {
                    fasadeVersion = intent.GetStringExtra(FasadeVersionKey);
                }

                Log.Message($"getting info about product");
                // GetProductInfo returns an empty string on failure, and the reply below is still
                // sOk with that empty payload.
                string pd = GetProductInfo(fasadeVersion);

                Log.Message($"\"{command}\" command. answering S_OK.");
                PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk, pd);
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                return;
            }

            if (command == "update")
            {
                // ParseUpdateCmd and ParseTracesCmd write their own replies to the pipe, so this
                // method only returns after them.
                ParseUpdateCmd(intent, pipe);
                return;
            }

            if (command == "traces")
            {
                ParseTracesCmd(intent, pipe);
                return;
            }

            // Reached by any other command string, including a null one when the extra exists but
            // holds no string.
            Log.Message($"unknown command \"{command}\". answering E_COMMAND_NOT_SUPPORTED.");
            Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
            PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eCommandNotSupported);
        }

        // Builds a single line of "Key: value" fields joined by "|", with no separator after the
        // final Target field; Arch and SysArch both take the same Architecture value, and Patch
        // letter is always empty. Any exception while reading the configuration is logged and
        // yields an empty string.
        private string GetProductInfo(string fasadeVersion)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("Full product name: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.AppName).Append(" ")
                    .Append(DroidServiceProvider.Instance.PlatformConfiguration.AppVersion).Append("|");
                sb.Append("Product version: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.AppVersion).Append("|");
                sb.Append("Patch letter: |");
                sb.Append("Facade version: ").Append(fasadeVersion).Append("|");
                sb.Append("App: ").Append(PlatformConfiguration.CytazoAppName + " ").Append(DroidServiceProvider.Instance.PlatformConfiguration.AppVersion).Append("|");
                sb.Append("Arch: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.Architecture).Append("|");
                sb.Append("SysArch: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.Architecture).Append("|");
                sb.Append("OS: ").Append(PlatformConfiguration.Os).Append("|");
                sb.Append("Lang: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.UILanguage).Append("|");
                sb.Append("ComponentID: ").Append(AndroidFacade.ComponentIdsInReportFormat).Append("|");
                sb.Append("Target: ").Append(DroidServiceProvider.Instance.PlatformConfiguration.TargetId);
                return sb.ToString();
            }
            catch (Exception e1)
            {
                Log.Message("Exception during getting app info:" + e1.Message);
            }

            return "";
        }

        private void ParseUpdateCmd(Intent intent, string pipe)
        {
            string path = "";
            string report = null;
            List<UpdateEventArgs> updateHistory = new List<UpdateEventArgs>();
            // Records every event in order, but is attached only when a report was requested.
            EventHandler<UpdateEventArgs> proxyEvent = (s, a) => updateHistory.Add(a);

            UpdaterEventListenerProxy listener = new UpdaterEventListenerProxy();
            UpdateEventArgs updateResult = null;
            // Keeps only the most recent event, overwriting earlier ones; its EventType and Result
            // decide the reply below.
            EventHandler<UpdateEventArgs> listenerEvent = (s, a) => updateResult = a;

            // needreport is read as a boolean defaulting to false, so a missing or false extra
            // means no report and a null payload.
            bool needReport = intent.HasExtra(ReportKey) && intent.GetBooleanExtra(ReportKey, false);

            // The result is read right after UpdateAllBases returns, so only events the listener
            // raises before that return are seen here.
            listener.UpdateEvent += listenerEvent;
            if (needReport)
            {
                listener.UpdateEvent += proxyEvent;
            }

            Log.Message($"\"update\" command with explicit uri {path} starting.");
            // Without a path extra the update runs from its default sources; with one, the string
            // must parse as an absolute URI, since the System.Uri string constructor throws for a
            // relative or malformed value.
            if (!intent.HasExtra(PathKey))
            {
                Updater.Instance.UpdateAllBases(listener);
            }
            else
            {
                path = intent.GetStringExtra(PathKey);
                Uri uri = null;
                try
                {
                    uri = new Uri(path);
                }
                catch (Exception e2)
                {
                    Log.Message("uri construction failed:" + e2.Message);

                    // On a bad path both handlers are detached and eFail is sent with no report,
                    // before any update starts.
                    listener.UpdateEvent -= listenerEvent;
                    if (needReport)
                    {
                        listener.UpdateEvent -= proxyEvent;
                    }

                    Log.Message($"\"update\" command with explicit uri {path} failed. answering eFail.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eFail);
                    Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                    return;
                }

                // uri.ToString() passes the parsed form of the path, which may differ in escaping
                // or casing from the raw extra.
                Updater.Instance.UpdateAllBases(uri.ToString(), listener);
            }

            // Handlers are detached before the history is turned into a report, so the list no
            // longer changes while GetUpdateReport reads it.
            listener.UpdateEvent -= listenerEvent;

            if (needReport)
            {
                listener.UpdateEvent -= proxyEvent;
                report = GetUpdateReport(updateHistory);
            }

            // A null updateResult, meaning no event arrived, or a last event other than Finished,
            // answers eFail with whatever report was built.
            if (updateResult?.EventType != UpdateEventArgs.EventTypes.Finished)
            {
                Log.Message($"\"update\" command with explicit uri {path} failed. answering S_OK.");
                PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eFail, report);
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                return;
            }

            // Maps the finished result to a code: Success to sOk, BasesCorupted to
            // eBasesCorrupted, NoConnection and any unlisted result such as Cancelled to
            // eUpdateFailed, and NoNewFiles to sNothingToUpdate.
            switch (updateResult.Result)
            {
                case UpdateEventArgs.ResultTypes.Success:
                    Log.Message($"\"update\" command with explicit uri {path} succeeded. answering S_OK.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk, report);
                    break;
                case UpdateEventArgs.ResultTypes.BasesCorupted:
                    Log.Message($"\"update\" command with explicit uri {path} failed. answering eBasesCorrupted.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eBasesCorrupted, report);
                    break;
                case UpdateEventArgs.ResultTypes.NoConnection:
                    Log.Message($"\"update\" command with explicit uri {path} failed. answering eUpdateFailed.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eUpdateFailed, report);
                    break;
                case UpdateEventArgs.ResultTypes.NoNewFiles:
                    Log.Message($"\"update\" command with explicit uri {path} failed. answering sNothingToUpdate.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sNothingToUpdate, report);
                    break;
                default:
                    Log.Message($"\"update\" command with explicit uri {path} failed. answering eFail.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eUpdateFailed, report);
                    break;
            }

            Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
        }

        // Turns each event into "date time EventType:Result " in the current culture's short date
        // and long time formats, separating events with "|" and adding none after the last; for
        // example, a Started and then a Finished/Success event give two such segments joined by
        // one "|". An empty history gives an empty string.
        private string GetUpdateReport(List<UpdateEventArgs> updateHistory)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < updateHistory.Count; i++)
            {
                sb.Append(updateHistory[i].Date.ToShortDateString() + " ");
                sb.Append(updateHistory[i].Date.ToLongTimeString() + " ");

                switch (updateHistory[i].EventType)
                {
                    // An event type value of -1 is labelled LoadingBases; a type that matches no
                    // case adds no label at all, so the segment goes straight from time to result.
                    case -1:
                        sb.Append("LoadingBases:");
                        break;
                    case UpdateEventArgs.EventTypes.Started:
                        sb.Append("Started:");
                        break;
                    case UpdateEventArgs.EventTypes.WritingBases:
                        sb.Append("WritingBases:");
                        break;
                    case UpdateEventArgs.EventTypes.Finished:
                        sb.Append("Finished:");
                        break;
                }

                switch (updateHistory[i].Result)
                {
                    // Both cancel results print as Cancelled, and any result without its own case
                    // prints as Failed.
                    case UpdateEventArgs.ResultTypes.Cancelled:
                    case UpdateEventArgs.ResultTypes.SupressibleCancelled:
                        sb.Append("Cancelled ");
                        break;

                    case UpdateEventArgs.ResultTypes.BasesCorupted:
                        sb.Append("BasesCorupted ");
                        break;

                    case UpdateEventArgs.ResultTypes.NoConnection:
                        sb.Append("NoConnection ");
                        break;

                    case UpdateEventArgs.ResultTypes.NoNewFiles:
                        sb.Append("NoNewFiles ");
                        break;

                    case UpdateEventArgs.ResultTypes.Success:
                        sb.Append("Success ");
                        break;

                    default:
                        sb.Append("Failed ");
                        break;
                }

                if (i < updateHistory.Count - 1)
                {
                    sb.Append("|");
                }
            }

            return sb.ToString();
        }

        private void ParseTracesCmd(Intent intent, string pipe)
        {
            // A missing param extra answers eInvalidSyntax; on and off set
            // WhoCallsSettings.DebugModeEnabled and answer sOk.
            string param = "";

            if (!intent.HasExtra(ParameterKey))
            {
                Log.Message("\"traces\" command invalid syntax: no param passed. answering E_INVALID_SYNTAX.");
                Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
                PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eInvalidSyntax);
                return;
            }

            param = intent.GetStringExtra(ParameterKey);
            switch (param)
            {
                case "on":
                    WhoCallsSettings.DebugModeEnabled = true;
                    Log.Message($"\"traces\" command with parameter {param} succeed. answering sOk.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk);
                    break;
                case "off":
                    WhoCallsSettings.DebugModeEnabled = false;
                    Log.Message($"\"traces\" command with parameter {param} succeed. answering sOk.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk);
                    break;
                case "clear":
                    // Clearing proceeds only while debug mode is off; with tracing on, it answers
                    // eFail and deletes nothing.
                    if (WhoCallsSettings.DebugModeEnabled)
                    {
                        Log.Message($"\"traces\" command with parameter {param} failed cause traces is no. answering eFail.");
                        PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eFail);
                        break;
                    }
                    // A failed deletion answers eFail, but any log files removed before the
                    // failing one stay deleted.
                    if (!DeleteLogFiles())
                    {
                        Log.Message($"\"traces\" command with parameter {param} failed while deleting log files. answering eFail.");
                        PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eFail);
                        break;
                    }
                    Log.Message($"\"traces\" command with parameter {param} succeed. answering sOk.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.sOk);
                    break;
                default:
                    Log.Message($"\"traces\" command invalid syntax, unknown parameter \"{param}\" passed. answering E_INVALID_SYNTAX.");
                    PipeWriter.WriteToPipe(pipe, PipeWriter.ResultCodes.eInvalidSyntax);
                    break;
            }

            Log.LeaveMethod("KAShellCommandReceiver.OnReceive");
        }

        private bool DeleteLogFiles()
        {
            // A missing directory counts as success, so clear answers sOk with nothing deleted.
            if (Directory.Exists(LogsDirectoryPath))
            {
                string[] logsList = Directory.GetFileSystemEntries(LogsDirectoryPath, "whocallslog_*");
                foreach (string s in logsList)
                {
                    try
                    {
                        // The first file whose deletion throws stops the loop and makes the method
                        // return false; later files are left untouched.
                        File.Delete(s);
                    }
                    catch (Exception e1)
                    {
                        Log.Message("\"traces clear\" command failed cause " + e1.Message + ".");
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
