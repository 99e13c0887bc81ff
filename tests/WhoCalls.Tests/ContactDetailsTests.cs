/*
 * Tests make calls through the host and then read the contact-details page, a number's call
 * history and the call-log tab. CallLogWorker loads these on its own thread, so ScreenWith polls
 * the screen until the expected text shows or five seconds pass, and the asserts that follow check
 * the returned text. Numbers are black-listed by changing UserProvidedInfo on the main thread, and
 * order is checked by comparing where texts sit in the screen dump. The last tests drive
 * CallLogWorker, MessageBroker and StartLoadCallLogRequest directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Runtime;
using AndroidHost;
using MobileSdk.WhoCalls;
using WhoCalls.CallLog.Workers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xunit;

namespace WhoCalls.Tests
{
    // Contact details, a contact's call history and the call-log tab, which CallLogWorker loads.
    [Collection("host")]
    public class ContactDetailsTests
    {
        const string Spammer = "+12025550143";      // in the cloud sample: Prize Notification Center, Telemarketing + Fraud
        const string Courier = "+13105550100";      // in the cloud sample: address, web site, e-mail
        const string Unknown = "+12025550177";

        // The screen once it shows the text: contact details and call logs come from CallLogWorker's own thread.
        static string ScreenWith(Host host, string text)
        {
            // Polls every 50 ms up to 5000 ms; on timeout it returns the last screen without
            // failing, leaving the following assert to report the miss.
            var clock = Stopwatch.StartNew();
            string screen;
            while (!(screen = host.Execute("screen")).Contains(text) && clock.ElapsedMilliseconds < 5000)
                Thread.Sleep(50);
            return screen;
        }

        /// <summary>
        /// Without answer the call rings and hangs up, a missed call; with answer it becomes an
        /// incoming one.
        /// </summary>
        static void Call(Host host, string number, bool answer = false)
        {
            host.Execute("ring " + number);
            if (answer)
                host.Execute("answer");
            host.Execute("hangup");
        }

        /// <summary>
        /// Runs on the main thread, like the other reads of app state here.
        /// </summary>
        static IContact Contact(Host host, string number) =>
            host.OnMain(() => DroidServiceProvider.Instance.ContactManager.GetContact(number));

        [Fact]
        public void Calls_ShowInTheCallLogTab_NewestFirst()
        {
            using var host = new Host();
            host.Start();
            // Adds a phone-book contact, whose name then labels its calls.
            host.Execute("contact +12025550100 Alice Smith");

            Call(host, "+12025550100", answer: true);
            Call(host, Spammer);

            // Waits until both calls are loaded before asserting.
            var screen = ScreenWith(host, "(2 rows)");
            Assert.Contains("ListView #_calls (2 rows)", screen);
            Assert.Contains("Label #_emptyMessage \"No calls yet\" [hidden]", screen);
            // The spam call was made last, so its label must come before the contact's name; the
            // screen is passed as the failure message.
            var newest = screen.IndexOf("Spam: Prize Notification Center", StringComparison.Ordinal);
            var older = screen.IndexOf("Alice Smith", StringComparison.Ordinal);
            Assert.True(newest >= 0 && older > newest, screen);
        }

        [Fact]
        public void TappingACall_OpensContactDetailsWithThePhoneBookNameAndCloudCategories()
        {
            using var host = new Host();
            host.Start();
            // The spammer gets the phone-book name Bob, which the details title combines with the
            // cloud name.
            host.Execute("contact " + Spammer + " Bob");
            Call(host, Spammer);
            // Waits for the row so pick _calls 0 has a row to pick.
            ScreenWith(host, "(1 rows)");

            host.Execute("pick _calls 0");

            var screen = ScreenWith(host, "ContactDetails");
            Assert.Contains("ContactDetails #_thisView \"Spam: Bob (Prize Notification Center)\"", screen);
            Assert.Contains("\" From your contacts \"", screen);
            Assert.Contains("\" Telemarketing \"", screen);
            Assert.Contains("\" Fraud \"", screen);
            Assert.Contains("BannerView #_offlineDbBanner", screen);  // no licence: the offline base is offered
        }

        [Fact]
        public void DeleteFromSpam_AsksThenWhiteListsTheNumber_AndTheDetailsReload()
        {
            using var host = new Host();
            host.Start();
            // Black-lists the number before opening its details; SaveAsync is started without
            // waiting, and the page is then waited for with ScreenWith.
            host.OnMain(() =>
            {
                var changer = DroidServiceProvider.Instance.ContactManager.GetContact(Unknown).UserProvidedInfo.Change();
                changer.SetBlackOrWhiteState(BlackWhiteState.InBlackList, true);
                changer.SaveAsync();
            });
            host.Execute("start ContactInfo=" + Unknown);
            // A black-listed number with no cloud data shows Spam number and hides the category
            // list.
            Assert.Contains("FlexibleLayout #Categories [hidden]", ScreenWith(host, "\"Spam number\""));

            host.Execute("tap ContactDetailsDeleteFromSpamBtnId");
            Assert.Contains("alert: \"Delete from spam list\"", host.Execute("screen"));
            // Cancel leaves the number in the black list.
            host.Execute("alert Cancel");
            Assert.Equal(BlackWhiteState.InBlackList, Contact(host, Unknown).UserProvidedInfo.BlackWhiteState);

            host.Execute("tap ContactDetailsDeleteFromSpamBtnId");
            // OK white-lists the number; the details then reload showing only the formatted
            // number, the delete button hidden and Unknown number.
            host.Execute("alert OK");

            Assert.Equal(BlackWhiteState.InWhiteList, Contact(host, Unknown).UserProvidedInfo.BlackWhiteState);
            var screen = ScreenWith(host, "ContactDetails #_thisView \"+1 202-555-0177\"");
            Assert.Contains("ContactDetails #_thisView \"+1 202-555-0177\"", screen);
            Assert.Contains("TextButton #parentView \"DELETE FROM SPAM LIST\" [hidden]", screen);
            Assert.Contains("Label \" Unknown number \"", screen);
        }

        [Fact]
        public void CallHistory_ListsTheNumbersCalls_AndEmptyForANumberWithNone()
        {
            using var host = new Host();
            host.Start();
            // Two calls from Unknown, a missed then an answered one, and one from the spammer that
            // must not appear in Unknown's history.
            Call(host, Unknown);
            Call(host, Unknown, answer: true);
            Call(host, Spammer);
            host.Execute("start ContactInfo=" + Unknown);
            ScreenWith(host, "ContactDetails");

            host.Execute("tap View call history");

            var screen = ScreenWith(host, "(2 rows)");
            Assert.Contains("ContactCallLog \"Call history\"", screen);
            Assert.Contains("ListView (2 rows)", screen);
            var incoming = screen.IndexOf("source \"incoming.png\"", StringComparison.Ordinal);
            var missed = screen.IndexOf("source \"missed.png\"", StringComparison.Ordinal);
            Assert.True(incoming >= 0 && missed > incoming, screen);  // newest first

            host.Execute("back");
            // Courier was never called in this run, so its history shows the empty message and no
            // list.
            host.OnMain(() => ViewLauncher.Instance.ShowContactDetailsCallLog(Courier));

            screen = ScreenWith(host, "No calls yet");
            Assert.Contains("ContactCallLog", screen);
            Assert.Contains("Label \"No calls yet\"", screen);
            Assert.DoesNotContain("ListView", screen);
        }

        [Fact]
        public void Commands_StartTheirIntents_AndAnotherContactReplacesTheShownOne()
        {
            using var host = new Host();
            host.Start();
            host.Execute("start ContactInfo=" + Courier);
            ScreenWith(host, "Sunrise Couriers");

            // Each tap must find its element; the host's answer then starts with tapped.
            foreach (var target in new[] { "Call", "SMS", "NEW CONTACT", "USA CA Los Angeles 90012 100 Harbor Way",
                         "sunrise-couriers.example", "info@sunrise-couriers.example" })
                Assert.StartsWith("tapped", host.Execute("tap " + target));

            var started = host.StartedIntents;
            Assert.Contains("android.intent.action.DIAL tel:" + Courier, started);
            Assert.Contains("android.intent.action.SENDTO smsto:" + Courier, started);
            Assert.Contains(started, i => i.StartsWith("android.intent.action.INSERT") && i.Contains("name=Sunrise Couriers"));
            // The address is passed as the query with spaces turned into plus signs.
            Assert.Contains("android.intent.action.VIEW geo:0,0?q=USA+CA+Los+Angeles+90012+100+Harbor+Way", started);
            Assert.Contains("android.intent.action.VIEW http://sunrise-couriers.example", started);
            Assert.Contains("android.intent.action.VIEW mailto:info@sunrise-couriers.example", started);

            host.Execute("tap ContactDetailsMarkAsSpamBtnId");
            Assert.Contains("SpamerPage", ScreenWith(host, "SpamerPage"));
            host.Execute("back");

            // Opening another contact on top of the first pushes a second page.
            host.Execute("start ContactInfo=" + Unknown);
            var screen = ScreenWith(host, "+1 202-555-0177\"");
            Assert.Contains("(stack of 2)", screen);
            var loaded = new ManualResetEventSlim();
            // The handler is added before the change, so the load that the change is expected to
            // bring is not missed.
            host.OnMain(() => CallLogWorker.Instance.CallLogLoaded += (s, e) => loaded.Set());
            host.OnMain(() =>
            {
                var changer = DroidServiceProvider.Instance.ContactManager.GetContact(Courier).UserProvidedInfo.Change();
                changer.SetBlackOrWhiteState(BlackWhiteState.InBlackList, true);
                changer.SaveAsync();
            });
            Assert.True(loaded.Wait(5000));
            Assert.Contains("ContactDetails #_thisView \"+1 202-555-0177\"", host.Execute("screen"));  // not the page shown before
            host.Execute("tap Search the web");
            // The web search query is the formatted number of the contact now shown.
            Assert.Contains("android.intent.action.WEB_SEARCH {query=+1 202-555-0177}", host.StartedIntents);
            host.Execute("back");
            // Back pops the details page, leaving one page.
            Assert.Contains("(stack of 1)", host.Execute("screen"));
        }

        [Fact]
        public void PermissionAlerts_ShowWhenTheirConditionsHold_AndLeadOn()
        {
            var data = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(data, "shared_prefs"));
            // Settings are seeded before start, with KEY_PERMISSION_CONTACT set to true.
            File.WriteAllText(Path.Combine(data, "shared_prefs", "settings.json"), "{ \"KEY_PERMISSION_CONTACT\": true }");
            using var host = new Host();
            host.Start(data);

            // Battery optimisations not ignored: an essential permission is missing.
            var screen = host.Execute("screen");
            Assert.Contains("CallLogListAlertFrame #_alertFrame [hidden]", screen);
            Assert.DoesNotContain("NotEnoughPermissionsView [hidden]", screen);
            host.Execute("tap Grant permission");
            Assert.Contains("com.daldario.whocalls.action.PERMISSIONS", host.StartedIntents);

            // Essentials granted, contacts permission ignored: the alert frame, which leads to the settings tab.
            AndroidEnvironment.IgnoringBatteryOptimizations = true;
            // Leaves the Calls tab and comes back to it after the change before reading the screen
            // again.
            host.Execute("tap Check number");
            host.Execute("tap Calls");
            screen = host.Execute("screen");
            Assert.Contains("NotEnoughPermissionsView [hidden]", screen);
            Assert.DoesNotContain("CallLogListAlertFrame #_alertFrame [hidden]", screen);
            host.Execute("tap _alertFrame");
            Assert.Contains("tab 3 \"Settings\" (current)", host.Execute("screen"));
        }

        [Fact]
        public void CallLogLoadedForOneNumber_KeepsTheOtherCalls_NewestFirst()
        {
            using var host = new Host();
            host.Start();
            Call(host, Unknown);
            Call(host, Spammer);
            ScreenWith(host, "(2 rows)");

            // Asks for a load for Unknown only after 100 ms; the 300 ms sleep outlasts that delay,
            // and the screen is read before the log is checked.
            MessageBroker.InstanceOpt.SendCallLogChanged(100, Unknown);
            Thread.Sleep(300);
            host.Execute("screen");

            var calls = host.OnMain(() => CallLogWorker.Instance.CallLog.Select(c => c.PhoneNumber).ToArray());
            // Both numbers remain, newest first, though only Unknown's calls were reloaded.
            Assert.Equal(new[] { Spammer, Unknown }, calls);
        }

        [Fact]
        public void QueuedLoads_AreDoneOnce_ForOneNumberOnlyIfAllWereForIt()
        {
            // A second load for the same number merges and keeps it; the delay stays 100 with 0,
            // and later becomes 300 with 300, the larger each time.
            var load = new StartLoadCallLogRequest(100, Unknown);
            Assert.True(load.TryAggregate(new StartLoadCallLogRequest(0, Unknown)));
            Assert.Equal((100, Unknown), (load.MillisecondsDelay, load.ForNumber));

            // A load for another number also merges but clears ForNumber, so the merged load is no
            // longer for one number.
            Assert.True(load.TryAggregate(new StartLoadCallLogRequest(300, Spammer)));
            Assert.Equal((300, (string)null), (load.MillisecondsDelay, load.ForNumber));

            // A request of another kind does not merge.
            Assert.False(load.TryAggregate(new ContactChangedRequest.ContactInstance(null)));
        }
    }
}
