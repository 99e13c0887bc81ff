/*
 * Drives the spam tab, the spammer page and the categories page through the Host, checking both
 * the screen dump and the SDK store files behind it. StartOnSpamList seeds sdk/user-info.json
 * (single numbers) and sdk/black-pool.json (ranges) in a fresh folder, starts the app on it and
 * opens the spam tab. Store reads a store file back, and Records parses one as a JSON array. Tests
 * add, edit and delete numbers and ranges, check that repeated numbers and overlapping ranges are
 * refused, call SpammerPageViewModel.Validate directly, and follow range changes made through
 * BlackPoolManager.
 */
using System.IO;
using System.Text.Json.Nodes;
using AndroidHost;
using WhoCalls.PlatformDependent.Droid;
using Xunit;
using Loc = WhoCalls.Droid.Localization.Localization;
using Code = WhoCalls.ValidatableViewModelBase.ValidationResultCode;

namespace WhoCalls.Tests
{
    // The spam tab, the spammer page and the categories page: the user's spam numbers and ranges, kept by the SDK.
    [Collection("host")]
    public class SpamListTests
    {
        /// <summary>
        /// One user-added number in the black list, with a comment and userData holding an empty
        /// array, so it has no categories.
        /// </summary>
        const string Spammer = "[{\"number\":\"+12025550199\",\"state\":\"InBlackList\",\"byUser\":true,\"comment\":\"Calls at night\",\"userData\":\"[]\"}]";
        /// <summary>
        /// One range whose bounds are stored as plain digits without the plus sign; it is displayed
        /// as +1 202-555-0100 to +1 202-555-0150.
        /// </summary>
        const string RangeA = "[{\"from\":12025550100,\"to\":12025550150,\"comment\":\"Range A\",\"userData\":\"[]\"}]";

        // The app on the spam tab, over an SDK store that holds these user-info.json and black-pool.json.
        static Host StartOnSpamList(string userInfo = null, string blackPool = null)
        {
            // The store lives in an sdk subfolder of a new temp folder. The host is started on
            // that subfolder's parent, which becomes host.DataDirectory.
            var sdk = Directory.CreateDirectory(Path.Combine(Directory.CreateTempSubdirectory().FullName, "sdk")).FullName;
            if (userInfo != null) File.WriteAllText(Path.Combine(sdk, "user-info.json"), userInfo);
            if (blackPool != null) File.WriteAllText(Path.Combine(sdk, "black-pool.json"), blackPool);
            var host = new Host();
            host.Start(Path.GetDirectoryName(sdk));
            host.Execute("tap Spam list");
            return host;
        }

        static string Store(Host host, string file) => File.ReadAllText(Path.Combine(host.DataDirectory, "sdk", file));

        /// <summary>
        /// Any leading byte order mark is dropped so that parsing starts at the JSON text itself.
        /// </summary>
        static JsonArray Records(Host host, string file) => JsonNode.Parse(Store(host, file).TrimStart('\uFEFF')).AsArray();

        [Fact]
        public void AddNumber_WithCommentAndTwoCategories_IsInTheListAndTheSdk()
        {
            using var host = StartOnSpamList();
            Assert.Contains("Label \"" + Loc.SpamList_AddSpamerInvitation + "\"", host.Execute("screen"));
            host.Execute("tap SpamListAddBtnId");
            host.Execute("type PhoneNumberEntry +12025550199");
            host.Execute("type ExpandableEditor Calls at night");
            host.Execute("tap SELECT CATEGORIES");
            // Rows 0 and 5 of the category list come out as Advertising and Fraud on the page.
            // They are stored in userData as [3,1], so the list position, the stored id and the
            // stored order all differ.
            host.Execute("pick categoriesList 0");
            host.Execute("pick categoriesList 5");
            host.Execute("tap Save");
            var page = host.Execute("screen");
            Assert.Contains("Label \"Advertising\"", page);
            Assert.Contains("Label \"Fraud\"", page);

            // On a new entry, one toolbar tap saves it and returns to the list.
            host.Execute("tap SpamerPageToolbarId");

            var screen = host.Execute("screen");
            Assert.Contains("StackLayout #_emptyListDescription [hidden]", screen);
            Assert.Contains("ListView #spamList (1 rows)", screen);
            Assert.Contains("Label \"+1 202-555-0199\"", screen);
            Assert.Contains("MultiLineLabel \"Calls at night\"", screen);
            var stored = Records(host, "user-info.json")[0];
            Assert.Equal("+12025550199", (string)stored["number"]);
            Assert.Equal("InBlackList", (string)stored["state"]);
            Assert.Equal("Calls at night", (string)stored["comment"]);
            Assert.Equal("[3,1]", (string)stored["userData"]);
            // events.log also receives a tab-separated SpamNumberAdded line carrying the number.
            Assert.Contains("SpamNumberAdded\t+12025550199", Store(host, "events.log"));
        }

        [Fact]
        public void AddRange_ThatIntersectsAnother_IsRefused()
        {
            // RangeA spans 0100 to 0150. The new range, 0140 to 0160, overlaps it, so saving
            // raises an alert, OK leaves the user on SpamerPage, and black-pool.json still holds
            // only RangeA.
            using var host = StartOnSpamList(blackPool: RangeA);
            Assert.Contains("Label \"Range A\"", host.Execute("screen"));
            host.Execute("tap SpamListAddBtnId");
            // Picker index 1 switches the page from a single number to a range, which brings up
            // the First number and Last number fields.
            host.Execute("pick SpamerInfoModePickerId 1");
            host.Execute("type \"First number\" +12025550140");
            host.Execute("type \"Last number\" +12025550160");

            host.Execute("tap SpamerPageToolbarId");

            Assert.Contains("alert: \"Range already in spam list\"", host.Execute("screen"));
            host.Execute("alert OK");
            Assert.Contains("SpamerPage", host.Execute("screen"));
            Assert.Single(Records(host, "black-pool.json"));
        }

        [Fact]
        public void EditRange_SavesOverItsOldSelf_ButOverlappingAnotherIsRefusedAndKeepsIt()
        {
            // Two ranges are stored: A, from 0100 to 0150, and B, from 0200 to 0250. Moving A's
            // end to 0160 is accepted even though the new range covers A's old span. The next edit
            // stretches an end to 0220, inside B, and is refused. The store keeps both ranges with
            // A still ending at 0160.
            using var host = StartOnSpamList(blackPool: RangeA.Replace("}]", "},{\"from\":12025550200,\"to\":12025550250,\"comment\":\"Range B\",\"userData\":\"[]\"}]"));
            host.Execute("pick spamList 1");
            // On an existing entry the first toolbar tap starts editing and the second one saves.
            host.Execute("tap SpamerPageToolbarId");
            host.Execute("type \"Last number\" +12025550160");
            host.Execute("tap SpamerPageToolbarId");
            // The expected text contains a backslash followed by n, which is how the dump writes
            // the label's line break.
            Assert.Contains("MultiLineLabel \"From:+1 202-555-0100\\nTo:+1 202-555-0160\"", host.Execute("screen"));

            host.Execute("pick spamList 0");
            host.Execute("tap SpamerPageToolbarId");
            host.Execute("type \"Last number\" +12025550220");
            host.Execute("tap SpamerPageToolbarId");

            Assert.Contains("alert: \"Range already in spam list\"", host.Execute("screen"));
            host.Execute("alert OK");
            var pool = Records(host, "black-pool.json");
            Assert.Equal(2, pool.Count);
            Assert.Contains(pool, range => (long)range["to"] == 12025550160);
        }

        [Fact]
        public void AddWithEmptyNumber_ShowsTheValidationAlert()
        {
            using var host = StartOnSpamList();
            host.Execute("tap SpamListAddBtnId");

            host.Execute("tap SpamerPageToolbarId");

            Assert.Contains("alert: \"Check the number\" \"Enter a phone number\"", host.Execute("screen"));
        }

        [Fact]
        public void DeleteNumber_AsksThenTakesItOffTheList()
        {
            using var host = StartOnSpamList(Spammer);
            host.Execute("pick spamList 0");
            Assert.Contains("PhoneNumberEntry \"+1 202-555-0199\"", host.Execute("screen"));

            host.Execute("tap DELETE FROM SPAM LIST");
            Assert.Contains("alert: \"Delete from spam list\" \"Delete this number from your spam list?\"", host.Execute("screen"));
            // The alert's own output is kept so that it can be checked for a crash marker along
            // with the next screen.
            var deleted = host.Execute("alert Delete");

            var screen = host.Execute("screen");
            Assert.Contains("ListView #spamList (0 rows)", screen);
            Assert.DoesNotContain("crash:", deleted + screen);
            Assert.Contains("Label \"" + Loc.SpamListDescriptionTitle + "\"", screen);
            // Deleting a user number keeps its record but turns its state to InWhiteList. Ranges,
            // by contrast, are removed from the store entirely.
            Assert.Equal("InWhiteList", (string)Records(host, "user-info.json")[0]["state"]);
        }

        [Fact]
        public void Validate_NamesTheFault_OfTheNumberThenOfTheRange()
        {
            // A plain host start is enough here: the view model is built and validated without any
            // page being shown.
            using var host = new Host();
            host.Start();
            var model = new SpammerPageViewModel { PhoneNumber = "+1202" };
            // "+1202" fails as too short while the model is still in single-number mode.
            Assert.Equal(Loc.NumberTooShort, model.Validate().Reason);

            // Range mode (ModelTypes[1]) checks the end number's country code before it checks the
            // interval.
            model.ViewModelType = model.ModelTypes[1];
            model.PhoneNumber = "+1 202-555-0150";
            model.PhoneNumberTo = "+999123456789";
            Assert.Equal(Loc.InvalidCountryCode, model.Validate().Reason);

            model.PhoneNumberTo = "+12025550100";
            var result = model.Validate();
            // An end below the start, 0150 to 0100, fails with InvalidInterval.
            Assert.Equal((Code.Fail, Loc.InvalidInterval), (result.Result, result.Reason));

            model.PhoneNumberTo = "+12025550160";
            Assert.Equal(Code.Success, model.Validate().Result);
            // 0150 to 0160 passes, and both formatted inputs come back as digits with a leading
            // plus.
            Assert.Equal(("+12025550150", "+12025550160"), (model.PhoneNumber, model.PhoneNumberTo));
        }

        [Fact]
        public void SpamerPageExtra_EditsTheSavedNumberWithoutAsking_ButAddingItAgainAsksFirst()
        {
            using var host = StartOnSpamList(Spammer);
            // The SpamerPage extra opens the stored number with its comment loaded. A single
            // toolbar tap saves the edit without any confirmation.
            host.Execute("start SpamerPage=+12025550199");
            Assert.Contains("ExpandableEditor \"Calls at night\"", host.Execute("screen"));
            host.Execute("type ExpandableEditor Bank scam");
            host.Execute("tap SpamerPageToolbarId");
            Assert.Contains("MultiLineLabel \"Bank scam\"", host.Execute("screen"));

            host.Execute("tap SpamListAddBtnId");
            host.Execute("type PhoneNumberEntry +12025550199");
            host.Execute("type ExpandableEditor Other");
            host.Execute("tap SpamerPageToolbarId");
            // Adding the same number again from the list raises a duplicate alert. Cancel stays on
            // the page and keeps the edited comment in the store.
            Assert.Contains("alert: \"Number already in spam list\"", host.Execute("screen"));
            host.Execute("alert Cancel");

            Assert.Contains("SpamerPage", host.Execute("screen"));
            Assert.Equal("Bank scam", (string)Records(host, "user-info.json")[0]["comment"]);
        }

        [Fact]
        public void Back_AsksBeforeDiscardingChanges_OnTheCategoriesAndSpammerPages()
        {
            using var host = StartOnSpamList();
            host.Execute("tap SpamListAddBtnId");
            host.Execute("type PhoneNumberEntry +12025550199");
            host.Execute("tap SELECT CATEGORIES");
            host.Execute("pick categoriesList 0");

            // Back from the categories page after a pick asks before discarding. OK returns to the
            // spammer page with the category area still hidden, so the pick was dropped.
            host.Execute("back");
            Assert.Contains("alert: \"Discard changes?\"", host.Execute("screen"));
            host.Execute("alert OK");
            var screen = host.Execute("screen");
            Assert.Contains("FlexibleLayout #_categories [hidden]", screen);

            // A typed number counts as a change too. Confirming the discard returns to an empty
            // list, so nothing was saved.
            host.Execute("back");
            Assert.Contains("alert: \"Discard changes?\"", host.Execute("screen"));
            host.Execute("alert OK");
            Assert.Contains("ListView #spamList (0 rows)", host.Execute("screen"));
        }

        [Fact]
        public void Range_ViewedFromTheList_ShowsItsEnds_AndDeleteRemovesIt()
        {
            using var host = StartOnSpamList(blackPool: RangeA);
            host.Execute("pick spamList 0");
            var screen = host.Execute("screen");
            Assert.Contains("PhoneNumberEntry \"+1 202-555-0100\"", screen);
            Assert.Contains("PhoneNumberEntry \"+1 202-555-0150\"", screen);
            // A stored range opens with both ends shown as formatted entries and an edit icon in
            // the toolbar.
            Assert.Contains("source \"edit.png\"", screen);

            host.Execute("tap DELETE FROM SPAM LIST");
            // Ranges get their own confirmation text, distinct from the one for single numbers.
            Assert.Contains("Delete this range of numbers from your spam list?", host.Execute("screen"));
            host.Execute("alert Delete");

            Assert.Contains("ListView #spamList (0 rows)", host.Execute("screen"));
            // Unlike a number, a deleted range leaves no record behind in black-pool.json.
            Assert.Empty(Records(host, "black-pool.json"));
        }

        [Fact]
        public void List_FollowsTheSdksRangeChanges_AndSkipsAPrivateNumber()
        {
            // An entry with an empty number is a private number. Picking row 0 opens no page, so
            // the navigation stack stays at one.
            using var host = StartOnSpamList("[{\"number\":\"\",\"state\":\"InBlackList\",\"byUser\":true,\"comment\":\"Hidden\"}]");
            host.Execute("pick spamList 0");
            Assert.Contains("(stack of 1)", host.Execute("screen"));

            // Range changes made through BlackPoolManager on the main thread appear on, and vanish
            // from, the list without any user action.
            host.OnMain(() => DroidServiceProvider.Instance.BlackPoolManager.Add("+12025550100", "+12025550150", "Range A", "[]"));
            Assert.Contains("Label \"Range A\"", host.Execute("screen"));
            host.OnMain(() => DroidServiceProvider.Instance.BlackPoolManager.Remove("+12025550100", "+12025550150"));
            Assert.DoesNotContain("Range A", host.Execute("screen"));

            // The add button still opens SpamerPage after these SDK-driven updates.
            host.Execute("tap SpamListAddBtnId");
            Assert.Contains("SpamerPage", host.Execute("screen"));
        }
    }
}
