/*
 * Checks the add-in's texts and its help button. Every Strings property must have a text, and a
 * resx override file in a per-language folder must replace both a Strings text and a control text.
 * An override file that cannot be read must leave the built-in texts, and the help button must
 * hand a .chm file to an external viewer. Each test instance gets its own temporary folder, which
 * Dispose deletes. Override texts are read through FreshAddin in a new application domain, so
 * nothing loaded by an earlier test is reused.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.Common.Utils;
using Welvitor.OfficeAddin.Net.UI;
using Welvitor.OfficeAddin.Net.UI.Properties;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    [Collection(UiCollection.Name)]
    public sealed class TextsAndHelpTests : IDisposable
    {
        private const string Lang = "de-DE";
        private const string StringsName = "Welvitor.OfficeAddin.Net.UI.Properties.Strings";
        private const string WordGroupName = "Welvitor.OfficeAddin.Net.UI.Win32Forms.SettingsGroupWord";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder under
        /// the temp path.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "addinui-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Reads one Strings text and one control text as a fresh add-in does: in its own
        /// application domain, whose resource manager is made for the override folder, because
        /// Strings loads the overrides once per domain.
        /// </summary>
        public sealed class FreshAddin : MarshalByRefObject
        {
            public string[] Texts(string resourcesDir)
            {
                // The object is built only for its effect: it points the add-in at the override
                // folder for de-DE before Strings or the group read any text.
                new ResxManager(resourcesDir, Lang);
                using (SettingsGroupWord group = new SettingsGroupWord(new SettingsWord()))
                {
                    return new[] { Strings.Excel_Settings_Include_Selection, group.Controls.Find("checkBoxConvertLinks", true)[0].Text };
                }
            }
        }

        private string[] TextsWithOverrides()
        {
            // The new domain copies the current setup so it finds the same assemblies. Unloading
            // it in finally discards whatever overrides it loaded, even when a call throws.
            AppDomain domain = AppDomain.CreateDomain("addin", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // FreshAddin derives from MarshalByRefObject, so this is a proxy: Texts runs
                // inside the new domain and only the string array comes back.
                FreshAddin addin = (FreshAddin)domain.CreateInstanceAndUnwrap(typeof(FreshAddin).Assembly.FullName, typeof(FreshAddin).FullName);
                return addin.Texts(dir);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private string OverrideFile()
        {
            // Creates the de-DE subfolder if needed and returns the path of the override file
            // inside it.
            return Path.Combine(Directory.CreateDirectory(Path.Combine(dir, Lang)).FullName, "Welvitor.OfficeAddin.Net.UI.resx");
        }

        /// <summary>
        /// Reads the same two texts in the test's own domain, with no ResxManager built here, as
        /// the expected texts when an override must have no effect.
        /// </summary>
        private static string[] BuiltInTexts()
        {
            using (SettingsGroupWord group = new SettingsGroupWord(new SettingsWord()))
            {
                return new[] { Strings.Excel_Settings_Include_Selection, group.Controls.Find("checkBoxConvertLinks", true)[0].Text };
            }
        }

        [Fact]
        public void Strings_GiveEveryKeyItsText()
        {
            PropertyInfo[] keys = typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static);
            // Pins the number of public static Strings properties, so adding or removing a key
            // means updating this count.
            Assert.Equal(160, keys.Length);
            Assert.All(keys, key => Assert.False(string.IsNullOrWhiteSpace((string)key.GetValue(null)), key.Name));
        }

        [Fact]
        public void OverrideFile_ReplacesAStringsTextAndAControlText()
        {
            using (ResXResourceWriter writer = new ResXResourceWriter(OverrideFile()))
            {
                // Each resource is named after the full type whose texts it overrides and holds a
                // table from resource names to texts; a control text uses the control name plus
                // .Text.
                writer.AddResource(StringsName, new Dictionary<string, object> { { "Excel_Settings_Include_Selection", "Nur die Auswahl" } });
                writer.AddResource(WordGroupName, new Dictionary<string, object> { { "checkBoxConvertLinks.Text", "Links umwandeln" } });
            }

            Assert.Equal(new[] { "Nur die Auswahl", "Links umwandeln" }, TextsWithOverrides());
        }

        [Theory]
        [InlineData("entry")]
        [InlineData("file")]
        public void OverrideFile_ThatCannotBeRead_LeavesTheBuiltInTexts(string fault)
        {
            if (fault == "entry")
            {
                // The entries must hold a Dictionary<string, object>; a plain text is no table.
                using (ResXResourceWriter writer = new ResXResourceWriter(OverrideFile()))
                {
                    writer.AddResource(StringsName, "Nur die Auswahl");
                    writer.AddResource(WordGroupName, "Links umwandeln");
                }
            }
            else
            {
                // A file that is not resx XML at all.
                File.WriteAllText(OverrideFile(), "not a resx file");
            }

            Assert.Equal(BuiltInTexts(), TextsWithOverrides());
        }

        [Fact]
        public void AdvancedSettingsDialog_Help_HandsTheHelpFileToTheViewer()
        {
            string viewer = Path.Combine(dir, "viewer.sh");
            string received = Path.Combine(dir, "received");
            // The viewer is a shell script that writes its arguments into the received file, so
            // this test needs sh and chmod.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > '" + received + "'\n");
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            // The previous value is kept and put back in finally, so later tests see the
            // environment unchanged.
            string previous = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                Ui.Run(() =>
                {
                    using (AdvancedSettingsDialog dialog = new AdvancedSettingsDialog())
                    {
                        Assert.Equal(DialogResult.Cancel, Ui.ShowDialog(dialog, () =>
                        {
                            Ui.Find<Button>(dialog, "buttonHelp").PerformClick();
                            // Help must leave the dialog open; Cancel then closes it with
                            // DialogResult.Cancel.
                            Assert.True(dialog.Visible);
                            Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
                        }));
                    }
                });
                // The viewer runs as its own process, so the test polls up to 100 times 100 ms,
                // ten seconds in all, for its output.
                for (int wait = 0; wait < 100 && !File.Exists(received); wait++)
                {
                    Thread.Sleep(100);
                }
                // Trim drops the line break that echo appends; the argument must be a .chm file in
                // the application resources folder.
                string helpFile = File.ReadAllText(received).Trim();
                Assert.Equal(WelvitorAppData.ApplicationResourcesPath, Path.GetDirectoryName(helpFile));
                Assert.Equal(".chm", Path.GetExtension(helpFile));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", previous);
            }
        }
    }
}
