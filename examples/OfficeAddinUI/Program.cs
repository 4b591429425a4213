/*
 * Shows one of the add-in's dialogs from the command line and prints the settings it accepted. For
 * "secure", a CreateSecureDialog edits a SettingsSecurePDF. For an application name, the matching
 * settings subclass and group control are built, and a SettingsPane holding the group, an
 * OptimizationPane and a ViewPane go on the first three tabs of an AdvancedSettingsDialog. All
 * three panes share one settings object. Only OK prints the properties; exit code 2 marks a wrong
 * argument.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;

namespace OfficeAddinUI
{
    /// <summary>
    /// Plays the add-in's part: OfficeAddinUI.exe word|excel|powerpoint|outlook|secure
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms dialogs need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        private static int Main(string[] args)
        {
            // Only a lone argument is read, and it is lower-cased so "WORD" works too. No
            // argument, or more than one, gives an empty name, which reaches the usage message.
            string app = args.Length == 1 ? args[0].ToLowerInvariant() : string.Empty;

            if (app == "secure")
            {
                SettingsSecurePDF secure = new SettingsSecurePDF();
                using (CreateSecureDialog dialog = new CreateSecureDialog(secure))
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        Print(secure);
                    }
                }
                // The secure branch returns 0 whether the dialog was accepted or cancelled.
                return 0;
            }

            SettingsCreatePDF settings;
            Control group;
            switch (app)
            {
                case "word":
                    SettingsWord word = new SettingsWord();
                    // settings and word are one object, so the group and the two panes below all
                    // edit the instance that Print reads.
                    settings = word;
                    group = new SettingsGroupWord(word);
                    break;
                case "excel":
                    SettingsExcel excel = new SettingsExcel();
                    settings = excel;
                    group = new SettingsGroupExcel(excel);
                    break;
                case "powerpoint":
                    SettingsPowerPoint powerPoint = new SettingsPowerPoint();
                    settings = powerPoint;
                    group = new SettingsGroupPowerPoint(powerPoint);
                    break;
                case "outlook":
                    SettingsOutlook outlook = new SettingsOutlook();
                    settings = outlook;
                    group = new SettingsGroupOutlook(outlook);
                    break;
                default:
                    Console.Error.WriteLine("usage: OfficeAddinUI.exe word|excel|powerpoint|outlook|secure");
                    return 2;
            }

            using (AdvancedSettingsDialog dialog = new AdvancedSettingsDialog())
            {
                SettingsPane settingsPane = new SettingsPane(settings, app == "outlook");
                settingsPane.AddControl(group);
                // The dialog needs at least three tab pages; a missing index throws
                // ArgumentOutOfRangeException.
                AddPane(dialog.tabControl.TabPages[0], settingsPane);
                AddPane(dialog.tabControl.TabPages[1], new OptimizationPane(settings));
                AddPane(dialog.tabControl.TabPages[2], new ViewPane(settings));

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Print(settings);
                }
            }
            return 0;
        }

        private static void AddPane(TabPage tabPage, Control pane)
        {
            pane.Dock = DockStyle.Fill;
            tabPage.Controls.Add(pane);
        }

        private static void Print(object settings)
        {
            // Properties come from the runtime type, so a SettingsWord also prints its
            // heading-bookmark property. A null value prints as nothing after the equals sign.
            foreach (PropertyInfo property in settings.GetType().GetProperties())
            {
                Console.WriteLine(property.Name + " = " + property.GetValue(settings, null));
            }
        }
    }
}
