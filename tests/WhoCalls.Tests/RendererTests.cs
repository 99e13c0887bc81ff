/*
 * Each test starts a new run through Start, which seeds an accepted EULA and resets the app's
 * statics with AppRuns.NewProcess, then reaches a renderer through host commands. Asserts read
 * either the host's screen text or native Android views. Native walks the top page's logical tree
 * with Below to the first visible element of a Forms type that has a renderer, then First searches
 * that renderer's view for the first view of the wanted Android type. Bar reads the bottom bar's
 * tabs the same way, and all reads of native views go through host.OnMain.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidHost;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms.Platform.Android;
using Xunit;
using XF = Xamarin.Forms;

namespace WhoCalls.Tests
{
    // The app's renderers: the phone-number entry, the bottom tab bar, the navigation page's back icon, the drop-down
    // picker and the expandable editor, as the user reaches them through the host.
    [Collection("host")]
    public class RendererTests
    {
        // A run on a new data folder where the EULA was accepted (so statistics leave), as a new process.
        static Host Start()
        {
            var data = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(data, "sdk"));
            // Written before Start so the run begins with the EULA already accepted.
            File.WriteAllText(Path.Combine(data, "sdk", "state.json"), "{\"EulaAccepted\": true}");
            // Reset before Start, so the new run does not see statics left by earlier tests.
            AppRuns.NewProcess();
            var host = new Host();
            host.Start(data);
            return host;
        }

        /// <summary>
        /// Depth-first, each element before its children; the starting element itself is not
        /// included.
        /// </summary>
        static IEnumerable<XF.Element> Below(XF.Element e) => e.LogicalChildren.SelectMany(c => new[] { c }.Concat(Below(c)));

        // The native view of the renderer's first T (of the visible elements of the page on top) that shows one.
        static TView Native<T, TView>(Host host) where T : XF.VisualElement where TView : View => host.OnMain(() =>
        {
            var top = XF.Application.Current.MainPage.Navigation.NavigationStack.Last();
            // First throws if no visible element of type T has a renderer.
            var element = Below(top).OfType<T>().First(e => e.IsVisible && Platform.GetRenderer(e) != null);
            return First<TView>(Platform.GetRenderer(element).View);
        });

        /// <summary>
        /// Returns view itself when it is a T, else the first match among the children in order,
        /// each child searched fully before the next; null when there is none.
        /// </summary>
        static T First<T>(View view) where T : View =>
            view as T ?? (view is ViewGroup g ? Enumerable.Range(0, g.ChildCount).Select(i => First<T>(g.GetChildAt(i))).FirstOrDefault(v => v != null) : null);

        // The bottom bar's tabs: title, icon colour, whether an icon is shown.
        static (string Title, string Colour, bool Icon)[] Bar(Host host) => host.OnMain(() =>
        {
            var main = ((XF.NavigationPage)XF.Application.Current.MainPage).RootPage;
            // The bar's item container is cast to ViewGroup so its tab views can be walked by
            // index.
            var tabs = (ViewGroup)First<BottomNavigationBar.BottomBar>(Platform.GetRenderer(main).View).ItemContainer;
            return Enumerable.Range(0, tabs.ChildCount).Select(i => (ViewGroup)tabs.GetChildAt(i))
                .Select(t => (First<TextView>(t).Text, First<ImageView>(t).ColorFilter?.ToString(), First<ImageView>(t).Drawable != null)).ToArray();
        });

        /// <summary>
        /// Opens the Spam list tab and taps the add button, giving a new spammer page.
        /// </summary>
        static Host OnNewSpammerPage()
        {
            var host = Start();
            host.Execute("tap Spam list");
            host.Execute("tap _addSpamer");
            return host;
        }

        [Fact]
        public void CheckNumberEntry_ShowsTheTypedNumberFormatted()
        {
            using var host = Start();
            host.Execute("tap Check number");

            host.Execute("type CheckPhoneNumberEntryId +12025550143");

            Assert.Contains("PhoneNumberEntry \"+1 202-555-0143\"", host.Execute("screen"));
        }

        [Fact]
        public void BottomBarTab_SwitchesThePage_RecoloursTheBar_AndSendsItsStatistic()
        {
            using var host = Start();
            // At start only Calls, the first tab, has the highlight colour.
            Assert.Equal(new[] { ("Calls", "#FFFFAA00", true), ("Check number", "#FF727272", true), ("Spam list", "#FF727272", true), ("Settings", "#FF727272", true) }, Bar(host));

            host.Execute("tap Spam list");

            var screen = host.Execute("screen");
            Assert.Contains("tab 2 \"Spam list\" (current)", screen);
            Assert.Contains("SpamerList", screen);
            Assert.Equal(new[] { "#FF727272", "#FF727272", "#FFFFAA00", "#FF727272" }, Bar(host).Select(t => t.Colour));
            // Switching tabs records a screen statistic, which AppRuns.Sent reads from events.log.
            Assert.Contains("Sending screen to Firebase: MySpam", AppRuns.Sent(host));
        }

        [Fact]
        public void BackIcon_OfChangedCategories_AsksBeforeDiscardingThem()
        {
            using var host = OnNewSpammerPage();
            host.Execute("tap SpamerPage_SelectCategoriesBtnId");
            // Picking a category changes the page, so the back icon asks before leaving.
            host.Execute("pick categoriesList 0");

            Assert.Contains("ImageButton \"Navigate up\"", host.Execute("screen"));
            host.Execute("tap Navigate up");
            Assert.Contains("alert: \"Discard changes?\"", host.Execute("screen"));
            host.Execute("alert OK");

            var screen = host.Execute("screen");
            // OK discards and pops the categories page, leaving two pages and no back icon on
            // screen.
            Assert.Contains("(stack of 2)", screen);
            Assert.DoesNotContain("Navigate up", screen);
        }

        [Fact]
        public void DropDownPicker_PicksTheKindOfSpamThroughItsSpinner()
        {
            using var host = OnNewSpammerPage();

            host.Execute("pick SpamerInfoModePickerId 1");

            var screen = host.Execute("screen");
            Assert.Contains("DropDownPicker \"Range of numbers\" (1 of 2)", screen);
            Assert.Contains("PhoneNumberEntry placeholder \"Last number\"", screen);
            // The native Spinner shows the same position the host picked.
            Assert.Equal(1, Native<XF.Picker, Spinner>(host).SelectedItemPosition);
        }

        // Typed at the end the cursor stays at the end; typed inside the number, the digit is formatted in and the
        // cursor stays just after it.
        [Fact]
        public void PhoneNumberEntry_KeepsTheCursorAfterTheSameDigits()
        {
            using var host = Start();
            host.Execute("tap Check number");
            host.Execute("type PhoneNumberEntry +1202555014");
            var edit = Native<PhoneNumberEntry, EditText>(host);
            // Eleven typed characters become "+1 202-555-014", 14 characters long with the space
            // and dash added, and the cursor sits at its end, 14.
            Assert.Equal(("+1 202-555-014", 14), host.OnMain(() => (edit.Text, edit.SelectionStart)));

            host.OnMain(() =>
            {
                // Position 6 is just after "+1 202"; committing 3 there gives "+1 202-355-5014",
                // where the 3 sits at index 7 after the dash, so the cursor should be 8.
                edit.SetSelection(6);
                edit.OnCreateInputConnection(new EditorInfo()).CommitText("3", 1);
            });

            Assert.Equal(("+1 202-355-5014", 8), host.OnMain(() => (edit.Text, edit.SelectionStart)));
            Assert.Contains("PhoneNumberEntry \"+1 202-355-5014\"", host.Execute("screen"));
        }

        [Fact]
        public void ExpandableEditor_ShowsItsPlaceholderAsHint_OnlyWhileEmpty()
        {
            using var host = OnNewSpammerPage();
            var edit = Native<ExpandableEditor, EditText>(host);
            // While empty the editor shows its placeholder as the native hint.
            Assert.Equal("Comment", host.OnMain(() => edit.Hint));

            host.Execute("type SpamerCommentEditorId Calls at night");
            // Any text clears the hint.
            Assert.Equal("", host.OnMain(() => edit.Hint));

            // Typing the quoted empty string empties the editor, which restores the hint.
            host.Execute("type SpamerCommentEditorId \"\"");
            Assert.Equal("Comment", host.OnMain(() => edit.Hint));
        }
    }
}
