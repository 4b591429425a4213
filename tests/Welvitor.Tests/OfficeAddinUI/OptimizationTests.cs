/*
 * Drives the optimization pane, the OptimizePDF dialog and its images and fonts panes through
 * their child controls, and checks each change against the SettingsCreatePDF object the control
 * was built on. Every test runs its body inside Ui.Run, shows the control through Ui.Show, finds
 * children by their designer names with Ui.Find, and asserts both the control state and the
 * settings fields. A dialog opened by a click is handled through Ui.WhenModal. Combo boxes and
 * check boxes are swept with Ui.AssertComboWrites and Ui.AssertCheckBoxWrites, each against a
 * getter that reads the settings back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;
using Welvitor.PdfCommon.Net.Enums.Creator;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so these UI tests do not run in
    /// parallel with the other classes that name UiCollection.
    /// </summary>
    [Collection(UiCollection.Name)]
    public sealed class OptimizationTests
    {
        [Fact]
        public void OptimizationPane_RadioButtonsWriteTheChoice_AndOnlyCustomOpensOptimizePdf()
        {
            Ui.Run(() =>
            {
                // Starting on Print, a choice other than Custom, lets the test see the Options
                // button disabled before any click.
                SettingsCreatePDF settings = new SettingsCreatePDF { DocumentOptimization = Optimization.Print };
                using (Form form = Ui.Show(new OptimizationPane(settings)))
                {
                    Button options = Ui.Find<Button>(form, "buttonOptions");
                    // names and values are parallel arrays: clicking the button at names[i] must
                    // store values[i], so both must keep the same order.
                    string[] names = { "radioButtonOptimizationWeb", "radioButtonOptimizationOffice", "radioButtonOptimizationPrint", "radioButtonOptimizationCustom" };
                    Optimization[] values = { Optimization.Web, Optimization.Office, Optimization.Print, Optimization.Custom };
                    Assert.True(Ui.Find<RadioButton>(form, names[2]).Checked);
                    Assert.False(options.Enabled);

                    // The order 3, 0, 1, 2, 3 clicks every button and begins and ends on Custom.
                    // Options is therefore seen turning on, off and on again, and it is left
                    // enabled for the click below.
                    foreach (int chosen in new[] { 3, 0, 1, 2, 3 })
                    {
                        Ui.Find<RadioButton>(form, names[chosen]).PerformClick();
                        Assert.Equal(values[chosen], settings.DocumentOptimization);
                        // Compares a one-hot pattern: for chosen = 1 the expected sequence is
                        // false, true, false, false, so only the clicked button may be checked.
                        Assert.Equal(names.Select((name, i) => i == chosen), names.Select(name => Ui.Find<RadioButton>(form, name).Checked));
                        Assert.Equal(chosen == 3, options.Enabled);
                    }

                    // Custom is still selected from the last loop step, so clicking Options must
                    // bring up an OptimizePDF as the form Ui.WhenModal returns.
                    Form opened = Ui.WhenModal(() => options.PerformClick());
                    Assert.IsType<OptimizePDF>(opened);
                }
            });
        }

        [Fact]
        public void OptimizationPane_OptionsCancelRestoresTheSettings_AndTheNextOptionsWritesIntoThem()
        {
            Ui.Run(() =>
            {
                // Custom enables Options from the start, so the dialog can be opened at once.
                SettingsCreatePDF settings = new SettingsCreatePDF { DocumentOptimization = Optimization.Custom };
                using (Form form = Ui.Show(new OptimizationPane(settings)))
                {
                    Button options = Ui.Find<Button>(form, "buttonOptions");
                    // Starts true so the assertion below passes only if the second dialog's
                    // callback really read an unticked box.
                    bool grayscaleShownAfterCancel = true;
                    // The first opening ticks grayscale and cancels, and the settings must still
                    // read false afterwards.
                    Ui.WhenModal(() => options.PerformClick(), dialog =>
                    {
                        Ui.Find<CheckBox>(dialog, "checkBoxColorToGrayscale").Checked = true;
                        Ui.Find<Button>(dialog, "buttonCancel").PerformClick();
                    });
                    Assert.False(settings.ColorToGrayscale);

                    // The second opening checks that the cancelled tick is not shown again and
                    // that OK writes a new change into the same settings object.
                    Ui.WhenModal(() => options.PerformClick(), dialog =>
                    {
                        grayscaleShownAfterCancel = Ui.Find<CheckBox>(dialog, "checkBoxColorToGrayscale").Checked;
                        Ui.Find<CheckBox>(dialog, "checkBoxEmbedBaseFonts").Checked = true;
                        Ui.Find<Button>(dialog, "buttonOk").PerformClick();
                    });
                    Assert.False(grayscaleShownAfterCancel);
                    Assert.False(settings.ColorToGrayscale);
                    Assert.True(settings.EmbedBaseFonts);
                }
            });
        }

        [Fact]
        public void OptimizePdf_TreeSwitchesBetweenImagesAndFontsPanes()
        {
            Ui.Run(() =>
            {
                // The dialog is shown modeless so the test can drive its tree while it stays open;
                // in WinForms, Visible reads false for children of a form that is not shown.
                using (OptimizePDF dialog = new OptimizePDF(new SettingsCreatePDF()))
                {
                    dialog.Show();
                    TreeView tree = Ui.Find<TreeView>(dialog, "treeView");
                    // Node 0 belongs to the images pane and node 1 to the fonts pane; at first
                    // only the images pane is visible.
                    Control images = Ui.Find<ImagesPane>(dialog, "ImagesPane");
                    Control fonts = Ui.Find<FontsPane>(dialog, "FontsPane");
                    Assert.True(images.Visible);
                    Assert.False(fonts.Visible);

                    // Setting SelectedNode alone switches the panes, and the step back to node 0
                    // shows that the switch works in both directions.
                    tree.SelectedNode = tree.Nodes[1];
                    Assert.False(images.Visible);
                    Assert.True(fonts.Visible);

                    tree.SelectedNode = tree.Nodes[0];
                    Assert.True(images.Visible);
                    Assert.False(fonts.Visible);
                }
            });
        }

        [Fact]
        public void ImagesPane_EveryComboWritesItsMappedValue()
        {
            Ui.Run(() =>
            {
                SettingsCreatePDF settings = new SettingsCreatePDF();
                using (Form form = Ui.Show(new ImagesPane(settings)))
                {
                    // Each array lists, in the combo's item order, the value the getter must read
                    // back once that item is chosen; null in dpis stands for the first entry.
                    DpiDownsample?[] dpis = { null, DpiDownsample.DPI72, DpiDownsample.DPI96, DpiDownsample.DPI120, DpiDownsample.DPI150, DpiDownsample.DPI300, DpiDownsample.DPI360, DpiDownsample.DPI600, DpiDownsample.DPI1200 };
                    CompressionAlgorithm[] compressions = { CompressionAlgorithm.Zip, CompressionAlgorithm.Jpeg, CompressionAlgorithm.Jpeg2000, CompressionAlgorithm.Automatic };
                    JpgQuality[] qualities = { JpgQuality.JPGLossless, JpgQuality.JPGHigh, JpgQuality.JPGMedium, JpgQuality.JPGLow };

                    // The first DPI entry keeps the original resolution; the others name it.
                    Ui.AssertComboWrites(form, "comboBoxDownsampleDpiColor", () => settings.KeepOriginalDpiColor ? (DpiDownsample?)null : settings.DownsampleDpiColor, dpis);
                    // Each getter folds the KeepOriginalDpi flag and the DownsampleDpi value into
                    // one nullable, so one array checks both fields of a colour class.
                    Ui.AssertComboWrites(form, "comboBoxDownsampleDpiGrayscale", () => settings.KeepOriginalDpiGrayscale ? (DpiDownsample?)null : settings.DownsampleDpiGrayscale, dpis);
                    Ui.AssertComboWrites(form, "comboBoxDownsampleDpiMonochrome", () => settings.KeepOriginalDpiMonochrome ? (DpiDownsample?)null : settings.DownsampleDpiMonochrome, dpis);
                    Ui.AssertComboWrites(form, "comboBoxColorCompression", () => settings.ColorCompression, compressions);
                    Ui.AssertComboWrites(form, "comboBoxGrayscaleCompression", () => settings.GrayscaleCompression, compressions);
                    // The monochrome combo has its own five entries, with RLE and fax kinds and no
                    // JPEG ones.
                    Ui.AssertComboWrites(form, "comboBoxMonochromeCompression", () => settings.MonochromeCompression,
                        CompressionAlgorithm.Zip, CompressionAlgorithm.Rle, CompressionAlgorithm.Fax3, CompressionAlgorithm.Fax4, CompressionAlgorithm.Automatic);
                    Ui.AssertComboWrites(form, "comboBoxColorJpgQuality", () => settings.ColorJpgQuality, qualities);
                    Ui.AssertComboWrites(form, "comboBoxGrayscaleJpgQuality", () => settings.GrayscaleJpgQuality, qualities);
                }
            });
        }

        /// <summary>
        /// Runs once for the colour row and once for the grayscale row; each row names the
        /// conversion check box and the three combos it governs.
        /// </summary>
        [Theory]
        [InlineData("checkBoxColorToGrayscale", "comboBoxDownsampleDpiColor", "comboBoxColorCompression", "comboBoxColorJpgQuality")]
        [InlineData("checkBoxGrayscaleToMonochrome", "comboBoxDownsampleDpiGrayscale", "comboBoxGrayscaleCompression", "comboBoxGrayscaleJpgQuality")]
        public void ImagesPane_ConversionDisablesItsSettings_AndOnlyJpegEnablesQuality(string convert, string dpi, string compression, string quality)
        {
            Ui.Run(() =>
            {
                SettingsCreatePDF settings = new SettingsCreatePDF();
                using (Form form = Ui.Show(new ImagesPane(settings)))
                {
                    CheckBox convertBox = Ui.Find<CheckBox>(form, convert);
                    ComboBox compressionBox = Ui.Find<ComboBox>(form, compression);
                    Control[] settingsBoxes = { Ui.Find<ComboBox>(form, dpi), compressionBox, Ui.Find<ComboBox>(form, quality) };

                    // ZIP, JPEG, JPEG2000, Automatic: only the JPEG kinds have a quality.
                    foreach (int index in new[] { 1, 0, 2, 3 })
                    {
                        // The order 1, 0, 2, 3 starts on JPEG and alternates between kinds with
                        // and without a quality, so the quality box is seen to switch both ways
                        // while dpi and compression stay enabled.
                        compressionBox.SelectedIndex = index;
                        Assert.Equal(new[] { true, true, index == 1 || index == 2 }, settingsBoxes.Select(c => c.Enabled));
                    }

                    // JPEG is chosen first so that quality is enabled before the conversion, and
                    // its disabling comes from the check box alone. After unticking, all three
                    // come back because JPEG is still selected.
                    compressionBox.SelectedIndex = 1;
                    convertBox.Checked = true;
                    Assert.Equal(new[] { false, false, false }, settingsBoxes.Select(c => c.Enabled));
                    Assert.True(convert == "checkBoxColorToGrayscale" ? settings.ColorToGrayscale : settings.GrayscaleToMonochrome);

                    convertBox.Checked = false;
                    Assert.Equal(new[] { true, true, true }, settingsBoxes.Select(c => c.Enabled));
                    Assert.False(convert == "checkBoxColorToGrayscale" ? settings.ColorToGrayscale : settings.GrayscaleToMonochrome);
                }
            });
        }

        [Fact]
        public void FontsPane_EmbeddingFailureAndBaseFontsWriteToSettings()
        {
            Ui.Run(() =>
            {
                SettingsCreatePDF settings = new SettingsCreatePDF();
                using (Form form = Ui.Show(new FontsPane(settings)))
                {
                    // Subset, all fonts, no embedding: exactly one of the three flags is set.
                    Ui.AssertComboWrites(form, "comboBoxEmbedding", () => Tuple.Create(settings.SubsetFonts, settings.EmbedAllFonts, settings.NotEmbedFonts),
                        Tuple.Create(true, false, false), Tuple.Create(false, true, false), Tuple.Create(false, false, true));
                    // Two failure choices: index 0 warns and continues, and index 1 cancels the
                    // job.
                    Ui.AssertComboWrites(form, "comboBoxIfEmbeddingFails", () => settings.OnEmbedFontsFails,
                        FontEmbeddingFail.WarnAndContinue, FontEmbeddingFail.CancelJob);
                    Ui.AssertCheckBoxWrites(form, "checkBoxEmbedBaseFonts", () => settings.EmbedBaseFonts);
                }
            });
        }
    }
}
