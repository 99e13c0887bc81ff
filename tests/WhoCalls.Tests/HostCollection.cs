using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using AndroidHost;
using WhoCalls.Droid.Permissions;
using WhoCalls.PortableLogic;
using Xunit;

namespace WhoCalls.Tests
{
    // The host plays one Android device per process: the tests that start the app run one at a time.
    [CollectionDefinition("host", DisableParallelization = true)]
    public class HostCollection
    {
    }

    /// <summary>
    /// Each test that starts the app calls NewProcess first, so that nothing an earlier test left
    /// in these statics leaks into its run.
    /// </summary>
    static class AppRuns
    {
        // On a device each run of the app is a new process. The app keeps its statistics sender and the permission
        // requests it counted in statics, and a request an earlier run left unanswered still waits (holding the
        // requests' lock), so a test that is a new run ends that wait and starts without what earlier tests left.
        public static void NewProcess()
        {
            const BindingFlags Static = BindingFlags.NonPublic | BindingFlags.Static;
            // Cancelling comes first. It ends the wait of a request an earlier run left
            // unanswered, so that wait no longer holds the requests' lock when the dictionary is
            // cleared below.
            global::WhoCalls.Forms.App.UserInterfaceOperationsCancellationTokenSource?.Cancel();
            // With the sender nulled, the next run builds its own sender.
            typeof(WhoCallsStatSender).GetField("_sender", Static).SetValue(null, null);
            ((IDictionary)typeof(PermissionsManager).GetField("_requestDictionary", Static).GetValue(null)).Clear();
            ((Lazy<List<string>>)typeof(PermissionsManager).GetField("_permanentlyDeniedPermissions", Static).GetValue(null)).Value.Clear();
        }

        // What AndroidFacade.LogAnalytics recorded: the statistics that left.
        public static string[] Sent(Host host)
        {
            var log = Path.Combine(host.DataDirectory, "sdk", "events.log");
            // The line's third tab-separated field is kept, e.g. "…\tAnalytics\tSending screen to
            // Firebase: MySpam" gives "Sending screen to Firebase: MySpam". No log yet means
            // nothing was sent.
            return File.Exists(log) ? File.ReadAllLines(log).Where(l => l.Contains("\tAnalytics\t")).Select(l => l.Split('\t')[2]).ToArray() : new string[0];
        }
    }
}
