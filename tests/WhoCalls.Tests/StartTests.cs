/*
 * Launches the app through the Host and checks the main screen's four tabs, the start extras that
 * select a tab or open the spammer page, and what back does at the root. Each test uses its own
 * Host. The start command delivers an intent with the given extra to the app, and screen reports
 * the current tab, the navigation stack and the page.
 */
using AndroidHost;
using Xunit;

namespace WhoCalls.Tests
{
    // The start: Android creates the Application and MainActivity, which shows Main and follows the intent's extras.
    [Collection("host")]
    public class StartTests
    {
        [Fact]
        public void Start_ShowsMainWithItsFourTabs()
        {
            using var host = new Host();
            host.Start();

            var screen = host.Execute("screen");

            Assert.Contains("activity WhoCalls.Droid.MainActivity", screen);
            Assert.Contains("tab 0 \"Calls\" (current)", screen);
            Assert.Contains("tab 1 \"Check number\"", screen);
            Assert.Contains("tab 2 \"Spam list\"", screen);
            Assert.Contains("tab 3 \"Settings\"", screen);
            Assert.Contains("CallLogPage", screen);
        }

        [Fact]
        public void Extras_OpenTheCheckNumberTabAndTheSpammerPage()
        {
            using var host = new Host();
            host.Start();

            // CheckNumber=true makes tab 1 current.
            host.Execute("start CheckNumber=true");
            Assert.Contains("tab 1 \"Check number\" (current)", host.Execute("screen"));

            // A SpamNumber extra pushes SpamerPage over the tabs, giving a stack of two, and shows
            // the number in formatted form.
            host.Execute("start SpamNumber=+442071838750");
            var screen = host.Execute("screen");
            Assert.Contains("(stack of 2)", screen);
            Assert.Contains("SpamerPage", screen);
            Assert.Contains("+44 20 7183 8750", screen);
        }

        [Fact]
        public void Back_AtTheRootMovesTheTaskBack()
        {
            using var host = new Host();
            // With launch: false, the app is entered through the SpamNumber start alone.
            host.Start(launch: false);
            host.Execute("start SpamNumber=+442071838750");

            // The first back leaves SpamerPage for the spam list tab. Only the second one, at the
            // root, moves the task to the back.
            host.Execute("back");
            var screen = host.Execute("screen");
            Assert.Contains("tab 2 \"Spam list\" (current)", screen);
            Assert.DoesNotContain("moved to back", screen);

            host.Execute("back");
            Assert.Contains("moved to back", host.Execute("screen"));
        }
    }
}
