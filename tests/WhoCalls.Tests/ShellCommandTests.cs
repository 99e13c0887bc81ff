/*
 * Exercises the shell-command receiver: a command is broadcast through the Host, and the test
 * reads the reply the app writes into a pipe file. Send creates an empty pipe file in the data
 * folder, passes its path as the pipename extra next to the other key=value extras, and returns
 * the file's contents once the broadcast returns. Write seeds input files for the update command.
 * DebugMode reads the DebugMode flag from sdk/state.json. The tests compare reply codes and report
 * texts for product queries, base updates, license and traces commands, and malformed broadcasts.
 */
using System.IO;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using AndroidHost;
using Xunit;

namespace WhoCalls.Tests
{
    // Shell commands: a broadcast to KAShellCommandReceiver (extras pipename, command and its parameters) answers
    // "code[|text]" in the pipe file.
    [Collection("host")]
    public class ShellCommandTests
    {
        const string Action = "com.daldario.KAShellProxy.WhoCallsCommand";
        /// <summary>
        /// A minimal bases document. Once it is installed, its timestamp reappears after Bases= in
        /// the productinfo reply.
        /// </summary>
        const string Bases = "{\"timestamp\": 1700000123, \"categories\": {\"1\": \"Telemarketing\"}, \"numbers\": []}";

        static Host Start(string data = null)
        {
            var host = new Host();
            // Taking a prepared folder lets a test seed sdk/settings.json before launch; otherwise
            // the app starts on a fresh empty folder.
            host.Start(data ?? Directory.CreateTempSubdirectory().FullName);
            return host;
        }

        // Sends the command with a new (empty) pipe file and returns what was written to it.
        static string Send(Host host, string extras)
        {
            var pipe = Path.Combine(host.DataDirectory, Path.GetRandomFileName());
            // The file is created empty so that a file the receiver never touches reads as "".
            // That is how the missing-command test sees that nothing answered.
            File.WriteAllText(pipe, "");
            host.Execute($"broadcast {Action} pipename={pipe} {extras}");
            return File.ReadAllText(pipe);
        }

        static string Write(Host host, string name, string text)
        {
            var path = Path.Combine(host.DataDirectory, name);
            File.WriteAllText(path, text);
            return path;
        }

        static bool DebugMode(Host host)
        {
            var state = Path.Combine(host.DataDirectory, "sdk", "state.json");
            // Returns false when the state file is absent, when the key is missing or when it
            // holds false. The null-conditional operators keep a missing key from throwing.
            return File.Exists(state) && JsonNode.Parse(File.ReadAllText(state))?["DebugMode"]?.GetValue<bool>() == true;
        }

        /// <summary>
        /// productstate answers a bare 0 with no text. productinfo echoes the fasadeversion extra
        /// as the Facade version and reports Bases=0 while no bases are installed. Arch and Target
        /// vary by machine, so only a prefix and a pattern are checked.
        /// </summary>
        [Fact]
        public void ProductStateAndInfo_AnswerOkAndTheProductReport()
        {
            using var host = Start();

            Assert.Equal("0", Send(host, "command=productstate"));
            var info = Send(host, "command=productinfo fasadeversion=2.5");

            Assert.StartsWith("0|Full product name: WhoCalls Android 1.0|Product version: 1.0|Patch letter: |Facade version: 2.5|App: KWCMA 1.0|Arch: ", info);
            Assert.Matches(@"\|OS: Android\|Lang: en-US\|ComponentID: WhoCallsSdk=[^|]+;Bases=0\|Target: \d+$", info);
        }

        [Fact]
        public void Update_FromAPathOrTheUpdateSource_AnswersOkAndInstallsTheBases()
        {
            var data = Directory.CreateTempSubdirectory().FullName;
            Directory.CreateDirectory(Path.Combine(data, "sdk"));
            // UpdateSource names source.json, which is written into the data folder. An update
            // sent without a path uses that source, while the first update names its file
            // directly.
            File.WriteAllText(Path.Combine(data, "sdk", "settings.json"), "{ \"UpdateSource\": \"source.json\" }");
            File.WriteAllText(Path.Combine(data, "source.json"), Bases);
            using var host = Start(data);

            Assert.Equal("0", Send(host, "command=update path=" + Write(host, "given.json", Bases)));
            Assert.Equal("0", Send(host, "command=update"));

            // Each installed file keeps its own name under sdk/bases.
            Assert.True(File.Exists(Path.Combine(data, "sdk", "bases", "given.json")));
            Assert.True(File.Exists(Path.Combine(data, "sdk", "bases", "source.json")));
            Assert.Contains(";Bases=1700000123|", Send(host, "command=productinfo"));
        }

        [Fact]
        public void Update_FromACorruptBasesFile_AnswersBasesCorrupted()
        {
            using var host = Start();

            // A truncated JSON file answers 250. With needreport=true, the report ends in the
            // outcome text exactly as the app spells it, and the sdk/bases folder is never
            // created.
            var answer = Send(host, "command=update needreport=true path=" + Write(host, "corrupt.json", "{\"timestamp\": "));

            Assert.StartsWith("250|", answer);
            Assert.EndsWith("Finished:BasesCorupted ", answer);
            Assert.False(Directory.Exists(Path.Combine(host.DataDirectory, "sdk", "bases")));
        }

        [Fact]
        public void Update_OtherOutcomes_MapToTheirCodes_AndTheReportGivesDateAndTime()
        {
            using var host = Start();
            var path = Write(host, "bases.json", Bases);
            Send(host, "command=update path=" + path);

            // Installing the same file again answers 1. The report holds a Started and a Finished
            // entry, each with a culture-formatted date and time, hence the loose pattern with
            // optional AM/PM.
            var again = Send(host, "command=update needreport=true path=" + path);
            // U+202F, a narrow no-break space that some culture formats put before AM/PM, is
            // turned into a plain space before matching.
            Assert.Matches(@"^1\|\S+ \d{1,2}:\d{2}:\d{2}\S* (AM |PM )?Started:Success \|\S+ \d{1,2}:\d{2}:\d{2}\S* (AM |PM )?Finished:NoNewFiles $",
                again.Replace('\u202F', ' '));
            // A missing file answers 251 and a path that is not a URI answers 253, neither with
            // report text, since needreport is not given.
            Assert.Equal("251", Send(host, "command=update path=" + Path.Combine(host.DataDirectory, "absent.json")));
            Assert.Equal("253", Send(host, "command=update path=not-a-uri"));
        }

        [Fact]
        public void LicenseCommands_AreRefused_AndNothingActivates()
        {
            using var host = Start();

            // The add and delete forms, and activateAfterStart, answer 253, while /check answers
            // -1.
            Assert.Equal("253", Send(host, "command=license licencekey=/add activationcode=AAAAA-BBBBB-CCCCC-DDDDD"));
            Assert.Equal("-1", Send(host, "command=license licencekey=/check"));
            Assert.Equal("253", Send(host, "command=license licencekey=/del"));
            Assert.Equal("253", Send(host, "command=activateAfterStart activationcode=AAAAA-BBBBB-CCCCC-DDDDD"));
        }

        [Fact]
        public void Traces_OnAndOff_SetDebugMode_AndClearOnlyWhenOff()
        {
            using var host = Start();

            Assert.Equal("0", Send(host, "command=traces param=on"));
            Assert.True(DebugMode(host));
            // clear is refused with 253 while traces are on, and accepted once they are off.
            Assert.Equal("253", Send(host, "command=traces param=clear"));
            Assert.Equal("0", Send(host, "command=traces param=off"));
            Assert.False(DebugMode(host));
            Assert.Equal("0", Send(host, "command=traces param=clear"));
        }

        [Fact]
        public void UnknownCommandAndBadTracesSyntax_AnswerTheirErrorCodes()
        {
            using var host = Start();

            // An unknown command gives 255. traces with no param, or with a param other than on,
            // off or clear, gives 254.
            Assert.Equal("255", Send(host, "command=reboot"));
            Assert.Equal("254", Send(host, "command=traces"));
            Assert.Equal("254", Send(host, "command=traces param=loud"));
        }

        [Fact]
        public void WithoutPipeNameOrCommand_NothingIsDone()
        {
            using var host = Start();

            // Without a command the pipe stays empty. Without a pipename the command is not run at
            // all, so DebugMode stays false.
            Assert.Equal("", Send(host, ""));
            host.Execute($"broadcast {Action} command=traces param=on");
            Assert.False(DebugMode(host));
        }
    }
}
