/*
 * Each test starts the app through the host on a new temporary data folder, optionally seeded with
 * settings or SDK files. It then drives the app with host commands such as ring, answer, hangup
 * and tap, and checks either the screen text or files the SDK wrote under that folder. Popup and
 * end-call decisions are also checked directly against FirstPopupLogic, SecondPopupLogic and
 * EndCallLogic after changing WhoCallsSettings. The nested Call type lets
 * PhoneListener.OnCallsCompleted run without a ring.
 */
using System.IO;
using AndroidHost;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.SdkPhoneListenerHelpers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xunit;
using PopupSetting = WhoCalls.PortableLogic.WhoCallsSettings.PopupSetting;

namespace WhoCalls.Tests
{
    // Incoming calls: the caller-ID popup while the phone rings, ending spam calls, the after-call popup.
    [Collection("host")]
    public class CallPopupTests
    {
        /// <summary>
        /// User-info JSON with one number in the black list, marked by the user; tests write it to
        /// sdk/user-info.json so that number is black-listed from the start.
        /// </summary>
        const string BlackListed = "[{\"number\": \"+12025550111\", \"state\": \"InBlackList\", \"byUser\": true}]";

        // Starts the app on a new data folder holding the files given (path under the folder, text).
        static Host Start(params (string Path, string Text)[] files)
        {
            // A new temporary folder on each run, so no file from an earlier test is seen.
            var data = Directory.CreateTempSubdirectory().FullName;
            foreach (var (path, text) in files)
            {
                // Creates the parent folders first, e.g. shared_prefs for
                // shared_prefs/settings.json, since WriteAllText does not create folders.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(data, path)));
                File.WriteAllText(Path.Combine(data, path), text);
            }
            // The files are written before Start, so the app finds them as it starts.
            var host = new Host();
            host.Start(data);
            return host;
        }

        /// <summary>
        /// Reads a file the SDK keeps under the host's data folder, such as call-log.json or
        /// events.log; File.ReadAllText throws if it is absent.
        /// </summary>
        static string SdkFile(Host host, string name) => File.ReadAllText(Path.Combine(host.DataDirectory, "sdk", name));

        /// <summary>
        /// Goes through the app's service provider, so it is only called after a host was started.
        /// </summary>
        static IContact Contact(string number) => DroidServiceProvider.Instance.ContactManager.GetContact(number);

        // A completed call as the SDK's phone manager hands it over.
        sealed class Call : Java.Lang.Object, ICallLogItem
        {
            /// <summary>
            /// Time and EndTime get the same value, so the call has no length, in line with
            /// Duration 0; every call is reported as missed.
            /// </summary>
            public Call(string number, long endTime) { PhoneNumber = number; Time = EndTime = endTime; }
            public IContact Contact => CallPopupTests.Contact(PhoneNumber);
            public string PhoneNumber { get; }
            public long Time { get; }
            public long EndTime { get; }
            public int Duration => 0;
            public CallType CallType => CallType.Missed;
        }

        /// <summary>
        /// The number is in no phone book or black list here; name, initials and description shown
        /// come from the cloud sample data.
        /// </summary>
        [Fact]
        public void Ring_FromUnknownNumber_ShowsTheCallerIdPopupWithTheCloudsName()
        {
            using var host = Start();

            host.Execute("ring +13105550100");

            var screen = host.Execute("screen");
            Assert.Contains("overlay 1", screen);
            Assert.Contains("TextView #CallerTitleText \"Sunrise Couriers\"", screen);
            Assert.Contains("TextView #CallerInitials \"SC\"", screen);
            Assert.Contains("TextView \"Delivery service\"", screen);
        }

        [Fact]
        public void Answer_HidesTheCallerIdPopup()
        {
            using var host = Start();
            host.Execute("ring +13105550100");

            host.Execute("answer");

            Assert.DoesNotContain("overlay", host.Execute("screen"));
        }

        [Fact]
        public void Ring_FromBlackListedNumber_WithBlockingAllowed_IsEnded()
        {
            // Both settings and user info are seeded: blocking allowed and the number
            // black-listed.
            using var host = Start(("shared_prefs/settings.json", "{\"PhoneBlockingAllowed\": true}"), ("sdk/user-info.json", BlackListed));

            host.Execute("ring +12025550111");

            // The call was ended: the after-call popup calls it missed, the SDK's call log records
            // it as rejected and the phone no longer rings.
            Assert.Contains("#callstate_status_text \"Missed call\"", host.Execute("screen"));
            Assert.Contains("\"Rejected\"", SdkFile(host, "call-log.json"));
            Assert.False(DroidServiceProvider.Instance.PhoneManager.IsRinging);
        }

        [Fact]
        public void Hangup_ShowsTheAfterCallPopup_AndMarkAsSpamOpensTheSpammerPage()
        {
            using var host = Start();
            host.Execute("ring +12025550111");

            // Hanging up shows the after-call popup; a gone loading layout means the lookup had
            // finished when the screen was read.
            host.Execute("hangup");
            var screen = host.Execute("screen");
            Assert.Contains("#callstate_status_text \"Missed call\"", screen);
            Assert.Contains("LinearLayout #loading_layout [gone]", screen);
            Assert.Contains("\"Search the web\"", screen);

            // Mark as spam closes the popup and opens the spammer page with the number formatted.
            host.Execute("tap Mark as spam");
            screen = host.Execute("screen");
            Assert.DoesNotContain("overlay", screen);
            Assert.Contains("SpamerPage", screen);
            Assert.Contains("\"+1 202-555-0111\"", screen);
        }

        [Fact]
        public void AfterCallPopup_OfABlackListedNumber_NotSpamWhiteListsIt()
        {
            using var host = Start(("sdk/user-info.json", BlackListed));
            host.Execute("ring +12025550111");
            host.Execute("hangup");

            // Not spam shows a toast, closes the popup and rewrites the number's state in
            // user-info.json as white-listed.
            host.Execute("tap Not spam");

            var screen = host.Execute("screen");
            Assert.Contains("toast: \"The number is marked as not spam\"", screen);
            Assert.DoesNotContain("overlay", screen);
            Assert.Contains("\"InWhiteList\"", SdkFile(host, "user-info.json"));
        }

        [Fact]
        public void ClosingTheAfterCallPopup_SendsItsStatistic()
        {
            using var host = Start();
            // Set on the main thread so statistics are logged; the close statistic is then looked
            // for in events.log.
            host.OnMain(() => WhoCallsSettings.EulaAccepted = true);
            host.Execute("ring +12025550143");
            host.Execute("hangup");

            host.Execute("tap NotificationCloseBtn");

            Assert.DoesNotContain("overlay", host.Execute("screen"));
            Assert.Contains("CallEnd_CallEndKnownSpam", SdkFile(host, "events.log"));
        }

        [Fact]
        public void CallsCompleted_TheAfterCallPopupShowsTheLatestCall()
        {
            using var host = Start();

            // Two completed calls, the second with the later time 2000; the popup shows that one,
            // the bank's number.
            host.OnMain(() => new PhoneListener().OnCallsCompleted(new ICallLogItem[] { new Call("+13105550100", 1000), new Call("+442079460958", 2000) }));

            Assert.Contains("#CallerTitleText \"Harbour Savings Bank\"", host.Execute("screen"));
        }

        [Fact]
        public void Popups_ShowAsTheSettingsSay_AndTheAfterCallPopupNotWhileACallRingsOrGoesOn()
        {
            using var host = Start();

            // With default settings the first popup shows for type G but not C; ShowAlways then
            // makes it show for C too.
            Assert.True(FirstPopupLogic.IsNeedShowPopup(ContactType.G, false, true));
            Assert.False(FirstPopupLogic.IsNeedShowPopup(ContactType.C, false, true));
            WhoCallsSettings.FirstPopupShowCondition = PopupSetting.ShowAlways;
            Assert.True(FirstPopupLogic.IsNeedShowPopup(ContactType.C, false, true));

            // DoNotShow hides the second popup even for type N.
            WhoCallsSettings.SecondPopupShowCondition = PopupSetting.DoNotShow;
            Assert.False(SecondPopupLogic.IsNeedShowPopup(ContactType.N, false, false));
            WhoCallsSettings.SecondPopupShowCondition = PopupSetting.ShowAlways;
            Assert.True(SecondPopupLogic.IsNeedShowPopup(ContactType.C, false, false));
            // Even with ShowAlways, the second popup stays hidden when either boolean flag is
            // true, which the test name ties to a call that rings or goes on.
            Assert.False(SecondPopupLogic.IsNeedShowPopup(ContactType.N, true, false));
            Assert.False(SecondPopupLogic.IsNeedShowPopup(ContactType.N, false, true));
        }

        [Fact]
        public void EndCall_OnlyASpamCallThatRingsAlone_WhenBlockingIsAllowed()
        {
            using var host = Start();
            var spam = Contact("+12025550143");

            // Without PhoneBlockingAllowed even the spam contact's call is not ended.
            Assert.False(EndCallLogic.IsNeedEndCall(spam, true, false));
            WhoCallsSettings.PhoneBlockingAllowed = true;
            Assert.True(EndCallLogic.IsNeedEndCall(spam, true, false));
            // A number that is not spam is not ended even with blocking allowed.
            Assert.False(EndCallLogic.IsNeedEndCall(Contact("+13105550100"), true, false));
            // The same spam contact with the third argument true is not ended.
            Assert.False(EndCallLogic.IsNeedEndCall(spam, true, true));
            // The same spam contact with the second argument false is not ended.
            Assert.False(EndCallLogic.IsNeedEndCall(spam, false, false));
        }
    }
}
