/*
 * Tests open the check-number tab by starting with CheckNumber=true, type a number into
 * PhoneNumberEntry and tap the check button, then read the screen text. Results follow from the
 * sample cloud data: a known spammer opens its details and an unknown number raises an alert
 * offering to add it as spam. Pointing the SDK's settings at an absent cloud data file makes the
 * lookup fail, and invalid input keeps the button disabled.
 */
using System.IO;
using AndroidHost;
using Xunit;

namespace WhoCalls.Tests
{
    // The check-number tab: a typed number is validated, Check looks it up (phone book, own info, the cloud) and decides.
    [Collection("host")]
    public class CheckNumberTests
    {
        static Host StartOnCheckNumber(string dataDir = null)
        {
            var host = new Host();
            // dataDir is passed as is, null when the test seeds no folder of its own.
            host.Start(dataDir);
            host.Execute("start CheckNumber=true");
            return host;
        }

        /// <summary>
        /// Types the number, taps Check and returns the screen that follows.
        /// </summary>
        static string Check(Host host, string number)
        {
            host.Execute("type PhoneNumberEntry " + number);
            host.Execute("tap CheckNumberBtnId");
            return host.Execute("screen");
        }

        [Fact]
        public void KnownSpammer_OpensContactDetailsWithItsCategories()
        {
            using var host = StartOnCheckNumber();
            host.Execute("type PhoneNumberEntry +12025550143");
            // Before checking, a valid typed number leaves nothing disabled on screen.
            Assert.DoesNotContain("[disabled]", host.Execute("screen"));

            var screen = Check(host, "+12025550143");

            Assert.Contains("ContactDetails", screen);
            Assert.Contains("Prize Notification Center", screen);
            Assert.Contains("Telemarketing", screen);
        }

        [Fact]
        public void UnknownNumber_AsksToAddItAsSpam_AndYesOpensTheSpammerPage()
        {
            using var host = StartOnCheckNumber();

            var screen = Check(host, "+12025550111");
            Assert.Contains("alert: \"No information about +1 202-555-0111\"", screen);

            host.Execute("alert ADD TO SPAM LIST");
            screen = host.Execute("screen");
            Assert.Contains("SpamerPage", screen);
            Assert.Contains("+1 202-555-0111", screen);
        }

        [Fact]
        public void CloudFailure_AnswersWithTheFailureAlert()
        {
            var data = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(data, "sdk"));
            // Points CloudDataFile at a file that does not exist in the folder, so the cloud
            // lookup fails.
            File.WriteAllText(Path.Combine(data, "sdk", "settings.json"), "{ \"CloudDataFile\": \"absent.json\" }");
            using var host = StartOnCheckNumber(data);

            var screen = Check(host, "+12025550111");

            Assert.Contains("alert: \"Number not identified\"", screen);
            host.Execute("alert Close");
            // Closing the alert leaves the user on the check-number tab.
            Assert.Contains("tab 1 \"Check number\" (current)", host.Execute("screen"));
        }

        /// <summary>
        /// An empty entry, one too short, one too long and one starting +999: none of them enables
        /// Check.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("+1202")]
        [InlineData("+120255501431234567")]
        [InlineData("+999123456789")]
        public void InvalidNumber_LeavesCheckDisabled(string number)
        {
            using var host = StartOnCheckNumber();

            // An empty number is sent as a quoted empty string, the form the type command takes
            // for it.
            host.Execute("type PhoneNumberEntry " + (number == "" ? "\"\"" : number));

            Assert.Contains("Button \"Check number\" [disabled]", host.Execute("screen"));
        }

        [Fact]
        public void Banner_OffersTheLicenceAndOpensTheLicenceScreen()
        {
            using var host = StartOnCheckNumber();
            Assert.Contains("Get Premium", host.Execute("screen"));

            // Tapping the banner starts an intent whose action begins with the app's action
            // prefix.
            host.Execute("tap Get Premium");

            Assert.Contains("started: com.daldario.whocalls.action.", host.Execute("screen"));
        }
    }
}
