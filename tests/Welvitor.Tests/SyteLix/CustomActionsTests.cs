/*
 * Runs each installer custom action against a Session built from a property dictionary, a queue of
 * scripted answers and a log writer, then checks the result, the properties the action set and the
 * message lines in the log. Helper classes arrange the outside world each action reads: a sleeping
 * process under a unique name, registry keys that are removed again with any parents they created,
 * environment variables that are restored, and temporary folders. Every helper is disposable and
 * undoes its setup in a using block or finally clause, so a test that fails leaves nothing behind
 * for the next one.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Deployment.WindowsInstaller;
using Microsoft.Win32;
using SyteLix;
using Xunit;

namespace Welvitor.Tests.SyteLix {
    // Mono's Process.GetProcesses lists processes by id and reads each name afterwards: a process
    // that ends in between, such as one started by another test class, makes the scan throw. So
    // these tests run alone, after the parallel ones.
    [CollectionDefinition("SyteLix", DisableParallelization = true)]
    public class SyteLixCollection {
    }

    // Each test calls a custom action with a stand-in Session, as the host does.
    [Collection("SyteLix")]
    public class CustomActionsTests {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts with an empty property
        /// set; actions read their inputs from it and the tests read their results back from it.
        /// </summary>
        private readonly Dictionary<string, string> properties = new Dictionary<string, string>();
        /// <summary>
        /// Collects the session's log, which the message counts and failure reports both read.
        /// </summary>
        private readonly StringWriter log = new StringWriter();

        /// <summary>
        /// Each answer is a function, called only when the action asks, so it can change the world,
        /// such as stopping a process, before it returns the reply.
        /// </summary>
        private Session NewSession(params Func<string>[] answers) {
            return new Session(properties, new Answers(answers), log);
        }

        // The installer log shows why an action failed.
        private void AssertResult(ActionResult expected, ActionResult actual) {
            // Uses Assert.True with a message rather than Assert.Equal so that a wrong result
            // prints the whole log.
            Assert.True(expected == actual, "ActionResult " + actual + ", installer log:\n" + log);
        }

        private int MessageCount(string type) {
            // Counts log lines beginning "Message " plus the type; with an empty type every
            // message line matches, so a count of 0 means no prompt appeared at all.
            return log.ToString().Split('\n').Count(l => l.StartsWith("Message " + type));
        }

        [Fact]
        public void ClosePrompt_ShowsRunningProcessesInOneFilesInUseMessage_RetryRechecks() {
            using (RunningProcess a = new RunningProcess(), b = new RunningProcess()) {
                properties["UILevel"] = "5";
                properties["CloseProcess"] = a.Name + "," + b.Name;
                properties["CloseProcessName"] = "App A,App B";

                // The single answer stops both processes before it returns "Retry", so the recheck
                // finds nothing running and the action succeeds without showing a second prompt.
                ActionResult result = CustomActions.ClosePrompt(NewSession(() => { a.Stop(); b.Stop(); return "Retry"; }));

                AssertResult(ActionResult.Success, result);
                Assert.Equal(1, MessageCount("FilesInUse"));
                string message = log.ToString().Split('\n').Single(l => l.StartsWith("Message FilesInUse"));
                // Each process is expected twice in the message: as a bracketed bare name, and as
                // the display name from CloseProcessName followed by the executable name, paired
                // by position in the two lists.
                Assert.Contains("] " + a.Name + " [", message);
                Assert.Contains("App A (" + a.Name + ".exe)", message);
                Assert.Contains("] " + b.Name + " [", message);
                Assert.Contains("App B (" + b.Name + ".exe)", message);
            }
        }

        [Fact]
        public void ClosePrompt_Cancel_GivesFailure() {
            using (RunningProcess p = new RunningProcess()) {
                properties["UILevel"] = "5";
                properties["CloseProcess"] = p.Name;
                properties["CloseProcessName"] = "App";

                // With the answer "Cancel" the action fails and the listed process is left
                // running.
                AssertResult(ActionResult.Failure, CustomActions.ClosePrompt(NewSession(() => "Cancel")));
                Assert.Equal(1, MessageCount("FilesInUse"));
                Assert.False(p.Process.HasExited);
            }
        }

        [Fact]
        public void ClosePrompt_UILevel3_KillsListedProcesses() {
            using (RunningProcess p = new RunningProcess()) {
                properties["UILevel"] = "3";
                properties["CloseProcess"] = p.Name;
                properties["CloseProcessName"] = "App";

                // At UILevel 3 no answers are queued and none are needed: the action ends the
                // process itself and writes no message.
                AssertResult(ActionResult.Success, CustomActions.ClosePrompt(NewSession()));
                Assert.True(p.Process.WaitForExit(5000));
                // The empty type counts every message line.
                Assert.Equal(0, MessageCount(""));
            }
        }

        [Fact]
        public void ClosePrompt_ListsOfDifferentLengths_GiveFailure() {
            properties["UILevel"] = "5";
            properties["CloseProcess"] = "one,two";
            // CloseProcess holds two entries and CloseProcessName holds one, so the two lists
            // cannot be paired.
            properties["CloseProcessName"] = "One";

            AssertResult(ActionResult.Failure, CustomActions.ClosePrompt(NewSession()));
        }

        [Fact]
        public void ClosePrompt_check_KillsListedProcesses() {
            using (RunningProcess p = new RunningProcess()) {
                properties["CloseProcess"] = p.Name;
                properties["CloseProcessName"] = "App";

                // No UILevel is set here; the action is still expected to end the listed process.
                AssertResult(ActionResult.Success, CustomActions.ClosePrompt_check(NewSession()));
                Assert.True(p.Process.WaitForExit(5000));
            }
        }

        [Fact]
        public void CloseWelvitor_RetryAfterProcessEnded_GivesSuccess() {
            using (RunningProcess p = new RunningProcess()) {
                properties["ProductName"] = "Welvitor PDF";
                properties["MainProcess"] = p.Name;

                // MainProcess names the process; the answer stops it and then replies "Retry".
                AssertResult(ActionResult.Success, CustomActions.CloseWelvitor(NewSession(() => { p.Stop(); return "Retry"; })));
                // Exactly one retry-or-cancel error is expected, which shows that the recheck
                // after the retry found no process.
                Assert.Equal(1, MessageCount("Error RetryCancel"));
            }
        }

        [Fact]
        public void CloseWelvitor_Cancel_GivesFailure() {
            using (RunningProcess p = new RunningProcess()) {
                properties["ProductName"] = "Welvitor PDF";
                properties["MainProcess"] = p.Name;

                AssertResult(ActionResult.Failure, CustomActions.CloseWelvitor(NewSession(() => "Cancel")));
                Assert.Equal(1, MessageCount("Error RetryCancel"));
                Assert.False(p.Process.HasExited);
            }
        }

        [Fact]
        public void CloseWelvitor_NoneRunning_GivesSuccess() {
            properties["ProductName"] = "Welvitor PDF";
            // A freshly made unique name matches no running process, so no prompt should appear.
            properties["MainProcess"] = RunningProcess.UniqueName();

            AssertResult(ActionResult.Success, CustomActions.CloseWelvitor(NewSession()));
            Assert.Equal(0, MessageCount(""));
        }

        // The action builds its folder with backslashes; Mono resolves the same string the same way
        // here, whether MONO_IOMAP maps them to folders or they stay part of one name.
        [Fact]
        public void ModifyMsiSourceList_CopiesOriginalDatabase_AndSetsSourceList() {
            string dir = TempDir();
            string msi = Path.Combine(dir, "Setup.msi");
            File.WriteAllText(msi, "msi database");
            string code = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            // Builds the expected folder the same way the action is expected to, with backslashes:
            // the application data folder, then "Downloaded Installations", then the product code.
            string newdir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Downloaded Installations\\" + code;
            properties["OriginalDatabase"] = msi;
            properties["ProductCode"] = code;
            try {
                AssertResult(ActionResult.Success, CustomActions.ModifyMsiSourceList(NewSession()));
                Assert.Equal(newdir, properties["SOURCELIST"]);
                // The copy must keep the original bytes and take the file name from
                // OriginalDatabase.
                Assert.Equal("msi database", File.ReadAllText(newdir + "\\Setup.msi"));
            } finally {
                // Removes the copied file before the folders, then lets
                // RemoveDownloadedInstallations drop the parent folder only if this test left it
                // empty.
                File.Delete(newdir + "\\Setup.msi");
                RemoveDownloadedInstallations(newdir);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ModifyMsiSourceList_MissingOriginalDatabase_GivesFailure() {
            string code = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            // The unique folder in this path is never created, so the database file cannot exist.
            properties["OriginalDatabase"] = Path.Combine(Path.GetTempPath(), RunningProcess.UniqueName(), "Setup.msi");
            properties["ProductCode"] = code;
            try {
                AssertResult(ActionResult.Failure, CustomActions.ModifyMsiSourceList(NewSession()));
                // Accepts SOURCELIST either missing or set to the empty string.
                Assert.Equal("", properties.ContainsKey("SOURCELIST") ? properties["SOURCELIST"] : "");
            } finally {
                // Cleans up in case the action created the product folder before it failed.
                RemoveDownloadedInstallations(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Downloaded Installations\\" + code);
            }
        }

        [Fact]
        public void FindBurnInstaller_FirstDependentBecomesBurnInstallerGUID() {
            string code = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            string dependent = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            // Creating the key also creates the Dependencies entry for the product code, along
            // with its Dependents subkey whose name is the dependent's GUID.
            using (new TestKey(Registry.LocalMachine, "SOFTWARE\\Classes\\Installer\\Dependencies\\" + code + "\\Dependents\\" + dependent)) {
                properties["WIX_UPGRADE_DETECTED"] = code;

                AssertResult(ActionResult.Success, CustomActions.FindBurnInstaller(NewSession()));
                // Mono's registry keeps key names in lower case; Windows keeps their case.
                Assert.Equal(dependent, properties["BurnInstallerGUID"], ignoreCase: true);
            }
        }

        [Fact]
        public void SetInstallsource_evritra_EvritraValueBecomesInstallSource() {
            using (TestKey key = new TestKey(Registry.LocalMachine, "SOFTWARE\\Welvitor\\Pro\\8.0\\settings")) {
                // The key sits under version 8.0 and holds the value the action is expected to
                // copy into INSTALLSOURCE.
                key.Key.SetValue("installsource", "evritra_partner");

                AssertResult(ActionResult.Success, CustomActions.SetInstallsource_evritra(NewSession()));
                Assert.Equal("evritra_partner", properties["INSTALLSOURCE"]);
            }
        }

        [Fact]
        public void SetInstallsource_evritra_OtherValueLeavesItUnset() {
            using (TestKey key = new TestKey(Registry.LocalMachine, "SOFTWARE\\Welvitor\\Pro\\9.0\\settings")) {
                key.Key.SetValue("installsource", "web");

                // A value of "web" is expected to leave INSTALLSOURCE unset, although the action
                // still succeeds.
                AssertResult(ActionResult.Success, CustomActions.SetInstallsource_evritra(NewSession()));
                Assert.False(properties.ContainsKey("INSTALLSOURCE"));
            }
        }

        [Fact]
        public void SetSpellCheck_evritra_UnderGermanLocale() {
            // LC_ALL is set only while the action runs; the property it wrote is checked after the
            // variable has been restored.
            using (new EnvironmentVariable("LC_ALL", "de_DE.UTF-8")) {
                AssertResult(ActionResult.Success, CustomActions.SetSpellCheck_evritra(NewSession()));
            }
            Assert.Equal("/t de_DE", properties["SPELLCHECK"]);
        }

        [Fact]
        public void RemoveCURegKeysAtUninstall_RemovesCloudStorage_AndPassesWithoutIt() {
            string path = "Software\\Welvitor\\Pro\\11.0\\Settings\\CloudStorage";
            // After the action deletes the key, disposing the TestKey still works, because
            // DeleteSubKeyTree is called with throwOnMissingSubKey set to false.
            using (TestKey key = new TestKey(Registry.CurrentUser, path)) {
                key.Key.SetValue("Provider", "box");

                AssertResult(ActionResult.Success, CustomActions.RemoveCURegKeysAtUninstall(NewSession()));
                using (RegistryKey gone = Registry.CurrentUser.OpenSubKey(path)) {
                    Assert.Null(gone);
                }

                // At the next uninstall, or for a user who never had the key, there is nothing to remove.
                AssertResult(ActionResult.Success, CustomActions.RemoveCURegKeysAtUninstall(NewSession()));
            }
        }

        [Theory]
        [InlineData(0x20b, "WORDEXE_X64")]
        [InlineData(0x10b, "WORDEXE_X86")]
        public void GetOfficeBinaryType_FollowsWinwordPeHeader(int magic, string property) {
            // Builds the smallest file the header check needs: 0x40 + 4 + 20 + 2 = 90 bytes, so
            // that the last two bytes sit at 0x58 and 0x59.
            byte[] pe = new byte[0x40 + 4 + 20 + 2];
            pe[0] = (byte)'M';
            pe[1] = (byte)'Z';
            // The offset stored at 0x3c points to the PE signature at 0x40.
            pe[0x3c] = 0x40;
            pe[0x40] = (byte)'P';
            pe[0x41] = (byte)'E';
            // The optional header begins after the 4-byte signature and the 20-byte file header,
            // at 0x40 + 24; the magic is written low byte first, so 0x20b becomes 0x0b then 0x02.
            pe[0x40 + 24] = (byte)magic;
            pe[0x40 + 25] = (byte)(magic >> 8);

            AssertResult(ActionResult.Success, GetOfficeBinaryTypeOf(pe));
            Assert.Equal("1", properties["WORDEXE"]);
            Assert.Equal("1", properties[property]);
            // Exactly two properties are expected: WORDEXE and the one named for this magic.
            Assert.Equal(2, properties.Count);
        }

        [Fact]
        public void GetOfficeBinaryType_NotPe_GivesFailure() {
            // Without the MZ and PE markers the action fails and sets no WORDEXE.
            AssertResult(ActionResult.Failure, GetOfficeBinaryTypeOf(System.Text.Encoding.ASCII.GetBytes("not an executable")));
            Assert.False(properties.ContainsKey("WORDEXE"));
        }

        // Runs GetOfficeBinaryType with the App Paths entry of Winword.exe naming a file of these bytes.
        private ActionResult GetOfficeBinaryTypeOf(byte[] winwordBytes) {
            // Each call gets its own unique folder for the file.
            string dir = TempDir();
            string winword = Path.Combine(dir, "WINWORD.EXE");
            File.WriteAllBytes(winword, winwordBytes);
            try {
                using (TestKey key = new TestKey(Registry.LocalMachine, "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\Winword.exe")) {
                    // The empty value name sets the key's default value, which holds the path to
                    // the executable.
                    key.Key.SetValue("", winword);
                    // Returning inside the using block disposes the registry key first, and the
                    // finally clause then deletes the folder.
                    return CustomActions.GetOfficeBinaryType(NewSession());
                }
            } finally {
                Directory.Delete(dir, true);
            }
        }

        // ja_JP is a locale that GetSysLocale does not list: it reads the English setup-en-US.dat.
        [Fact]
        public void SetLocsInRegistry_evritra_SetupFileLinesBecomeRegistryValues() {
            string dir = TempDir();
            // The backslash is joined by hand to match how the action is expected to build the
            // name inside TEMP.
            string setupfile = dir + "\\setup-en-US.dat";
            // The Version line selects the 97.0 keys, and "&amp;" in DescPDF is expected to be
            // stored as "&".
            File.WriteAllLines(setupfile, new[] {
                "Version=97.0.0.20",
                "ApplicationDescription=Welvitor PDF Professional",
                "DescPDF=PDF &amp; Welvitor document" });
            try {
                // Both keys must exist before the action writes to them; the usings are disposed
                // in reverse order, so both variables are restored before the keys are removed.
                using (new TestKey(Registry.LocalMachine, "SOFTWARE\\Welvitor\\Pro\\97.0\\Capabilities"))
                using (new TestKey(Registry.LocalMachine, "SOFTWARE\\Classes\\WelvitorPDF.Document.97"))
                using (new EnvironmentVariable("TEMP", dir))
                using (new EnvironmentVariable("LC_ALL", "ja_JP.UTF-8")) {
                    AssertResult(ActionResult.Success, CustomActions.SetLocsInRegistry_evritra(NewSession()));

                    Assert.Equal("Welvitor PDF Professional", Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Welvitor\\Pro\\97.0\\Capabilities", "ApplicationDescription", null));
                    // DescPDF is expected both as the default value of the class key and as its
                    // FriendlyTypeName.
                    Assert.Equal("PDF & Welvitor document", Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Classes\\WelvitorPDF.Document.97", "", null));
                    Assert.Equal("PDF & Welvitor document", Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Classes\\WelvitorPDF.Document.97", "FriendlyTypeName", null));
                }
            } finally {
                // The file is deleted by the same string it was written with; where the backslash
                // stays part of the name, the file lies next to dir rather than inside it, and
                // deleting the folder would not remove it.
                File.Delete(setupfile);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LogFile_MyLogFile_AppendsCategoryAndMessage() {
            // A unique name keeps this file from clashing with any other log in the temporary
            // folder.
            string file = Path.Combine(Path.GetTempPath(), RunningProcess.UniqueName() + ".log");
            try {
                LogFile logFile = new LogFile(file);
                logFile.MyLogFile("Info: ", "first");
                logFile.MyLogFile("Error: ", "second");

                // Each call appends one line made of the category followed directly by the
                // message.
                Assert.Equal(new[] { "Info: first", "Error: second" }, File.ReadAllLines(file));
            } finally {
                File.Delete(file);
            }
        }

        private static string TempDir() {
            // Creates a new uniquely named folder in the temporary path and returns its full path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), RunningProcess.UniqueName())).FullName;
        }

        private static void RemoveDownloadedInstallations(string newdir) {
            // Deletes the product folder with everything in it, if it exists.
            if (Directory.Exists(newdir)) {
                Directory.Delete(newdir, true);
            }
            string parent = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Downloaded Installations";
            // The shared parent folder is removed only when it is empty, so entries that belong to
            // other products are kept.
            if (Directory.Exists(parent) && !Directory.EnumerateFileSystemEntries(parent).Any()) {
                Directory.Delete(parent);
            }
        }

        // The user's answers to the installer's messages, one a message; an action may run first.
        private sealed class Answers : TextReader {
            private readonly Queue<Func<string>> answers;

            public Answers(Func<string>[] answers) {
                // Answers are consumed in the order they were given.
                this.answers = new Queue<Func<string>>(answers);
            }

            public override string ReadLine() {
                // Once the queue is empty the reply is null; otherwise the next function runs now,
                // at the moment the action reads its reply.
                return answers.Count == 0 ? null : answers.Dequeue()();
            }
        }

        // A process of its own, under a unique name: a copy of /bin/sleep.
        private sealed class RunningProcess : IDisposable {
            /// <summary>
            /// The path of the copied executable, deleted again on Dispose.
            /// </summary>
            private readonly string path;

            public RunningProcess() {
                Name = UniqueName();
                path = Path.Combine(Path.GetTempPath(), Name);
                // A copy under a unique name makes the process findable by name without matching
                // any other process; the argument "600" keeps it alive long enough for any test.
                File.Copy("/bin/sleep", path);
                Process = Process.Start(path, "600");
            }

            public string Name { get; private set; }
            public Process Process { get; private set; }

            public static string UniqueName() {
                // "sytx" followed by the first eight hex digits of a new GUID.
                return "sytx" + Guid.NewGuid().ToString("N").Substring(0, 8);
            }

            /// <summary>
            /// Safe to call more than once: Kill runs only while the process is alive, and
            /// WaitForExit returns once it has ended, so the action's next scan no longer finds it.
            /// </summary>
            public void Stop() {
                if (!Process.HasExited) {
                    Process.Kill();
                }
                Process.WaitForExit();
            }

            public void Dispose() {
                Stop();
                // The file is deleted only after the process has ended.
                File.Delete(path);
            }
        }

        // Creates a registry key and, at the end, removes it with every parent key that it created.
        private sealed class TestKey : IDisposable {
            private readonly RegistryKey root;
            /// <summary>
            /// The first key on the path that did not exist beforehand, or null if the whole path
            /// already existed.
            /// </summary>
            private readonly string created;

            public TestKey(RegistryKey root, string path) {
                this.root = root;
                string[] parts = path.Split('\\');
                // Checks longer and longer prefixes and stops at the first one that is missing.
                // For example, with SOFTWARE present but SOFTWARE\A missing, the path SOFTWARE\A\B
                // sets created to SOFTWARE\A.
                for (int i = 1; i <= parts.Length && created == null; i++) {
                    string sub = string.Join("\\", parts, 0, i);
                    using (RegistryKey existing = root.OpenSubKey(sub)) {
                        if (existing == null) {
                            created = sub;
                        }
                    }
                }
                // CreateSubKey opens the key if it exists and creates any missing keys otherwise,
                // and returns it writable.
                Key = root.CreateSubKey(path);
            }

            public RegistryKey Key { get; private set; }

            public void Dispose() {
                Key.Close();
                if (created != null) {
                    // Deletes only the tree this instance created; when the key already existed it
                    // is left in place, along with any values the test set on it.
                    root.DeleteSubKeyTree(created, false);
                }
            }
        }

        private sealed class EnvironmentVariable : IDisposable {
            private readonly string name;
            /// <summary>
            /// Holds the previous value, or null if the variable was not set.
            /// </summary>
            private readonly string saved;

            public EnvironmentVariable(string name, string value) {
                this.name = name;
                saved = Environment.GetEnvironmentVariable(name);
                Environment.SetEnvironmentVariable(name, value);
            }

            public void Dispose() {
                // Restoring a null value removes the variable again.
                Environment.SetEnvironmentVariable(name, saved);
            }
        }
    }
}
