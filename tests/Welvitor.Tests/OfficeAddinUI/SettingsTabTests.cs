/*
 * Checks that the general settings pane and the Word, Excel, PowerPoint and Outlook setting groups
 * write each combo box and check box straight into the settings object they were given. Each test
 * builds settings with chosen start values, shows the control through Ui.Show and sweeps its
 * inputs with Ui.AssertComboWrites and Ui.AssertCheckBoxWrites, which read each value back through
 * a getter. SettingsPane also takes an Outlook flag that shortens its target folder list, and the
 * Outlook group can grey out its grouping choice.
 */
using System;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.Enums;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;
using Welvitor.PdfCommon.Net.Enums.Creator;
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    /// <summary>
    /// Shares UiCollection with the other UI test classes, so none of them run in parallel.
    /// </summary>
    [Collection(UiCollection.Name)]
    public sealed class SettingsTabTests
    {
        /// <summary>
        /// Runs the same checks for a pane built for the other applications and for one built for
        /// Outlook.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SettingsPane_TargetFolderAndCheckBoxesWriteToSettings(bool isOutlook)
        {
            Ui.Run(() =>
            {
                // The start values put the pane on Recent, an unticked prompt box and a ticked
                // PDF/A box before the sweep changes them.
                SettingsCreatePDF settings = new SettingsCreatePDF { TargetFolderType = PDFTargetFolderType.Recent, PromptForFilename = false, CreationPDFA = true };
                using (Form form = Ui.Show(new SettingsPane(settings, isOutlook)))
                {
                    // Lists the target folder kinds in the combo's item order; the Outlook pane
                    // offers only the first three, without Original.
                    PDFTargetFolderType[] folders = { PDFTargetFolderType.System, PDFTargetFolderType.Specific, PDFTargetFolderType.Recent, PDFTargetFolderType.Original };
                    Ui.AssertComboWrites(form, "comboBoxTargetFolderType", () => settings.TargetFolderType, isOutlook ? new[] { folders[0], folders[1], folders[2] } : folders);
                    Ui.AssertCheckBoxWrites(form, "checkBoxPromptFilename", () => settings.PromptForFilename);
                    Ui.AssertCheckBoxWrites(form, "checkBoxOpenPDFFileAfterCreation", () => settings.OpenPDFFileAfterCreation);
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertDocumentSummary", () => settings.ConvertDocumentSummary);
                    Ui.AssertCheckBoxWrites(form, "checkBoxCreationPDFA", () => settings.CreationPDFA);
                    Ui.AssertCheckBoxWrites(form, "checkBoxCreationTaggedPDF", () => settings.CreationTaggedPDF);
                }

                // Original, as the other applications store it, has no entry in Outlook's list.
                using (Form form = Ui.Show(new SettingsPane(new SettingsCreatePDF { TargetFolderType = PDFTargetFolderType.Original }, isOutlook)))
                {
                    // A stored Original selects index 3 where the list has that entry; in Outlook
                    // the pane falls back to index 0, System.
                    Assert.Equal(isOutlook ? 0 : 3, Ui.Find<ComboBox>(form, "comboBoxTargetFolderType").SelectedIndex);
                }
            });
        }

        [Fact]
        public void SettingsGroupWord_WritesLinksAndHeadingBookmarks()
        {
            Ui.Run(() =>
            {
                SettingsWord settings = new SettingsWord { ConvertLinks = false };
                using (Form form = Ui.Show(new SettingsGroupWord(settings)))
                {
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertLinks", () => settings.ConvertLinks);
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertHeadingStylesToBookmarks", () => settings.ConvertHeadingStylesToBookmarks);
                }
            });
        }

        [Fact]
        public void SettingsGroupExcel_WritesLinksSheetBookmarksAndWhatToInclude()
        {
            Ui.Run(() =>
            {
                SettingsExcel settings = new SettingsExcel { PrintingView = SheetsLayout.slEntireWorkbook, ConvertSheetsToBookmarks = false };
                using (Form form = Ui.Show(new SettingsGroupExcel(settings)))
                {
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertLinks", () => settings.ConvertLinks);
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertSheetsToBookmarks", () => settings.ConvertSheetsToBookmarks);
                    // The Include combo lists active sheets, entire workbook and selection, in
                    // that order.
                    Ui.AssertComboWrites(form, "comboBoxInclude", () => settings.PrintingView,
                        SheetsLayout.slActiveSheets, SheetsLayout.slEntireWorkbook, SheetsLayout.slSelection);
                }
            });
        }

        [Fact]
        public void SettingsGroupPowerPoint_WritesLinksBookmarksFramesAndLayout()
        {
            Ui.Run(() =>
            {
                SettingsPowerPoint settings = new SettingsPowerPoint { SlidesLayout = SlidesLayout.splNotes, FrameSlides = true };
                using (Form form = Ui.Show(new SettingsGroupPowerPoint(settings)))
                {
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertLinks", () => settings.ConvertLinks);
                    Ui.AssertCheckBoxWrites(form, "checkBoxAddBookmarks", () => settings.AddBookmarks);
                    Ui.AssertCheckBoxWrites(form, "checkBoxFrameSlides", () => settings.FrameSlides);
                    // Layout combo order: single slides, two-slide handouts, six-slide handouts,
                    // then notes.
                    Ui.AssertComboWrites(form, "comboBoxLayout", () => settings.SlidesLayout,
                        SlidesLayout.splSingleSlides, SlidesLayout.splTwoSlideHandouts, SlidesLayout.splSixSlideHandouts, SlidesLayout.splNotes);
                }
            });
        }

        [Fact]
        public void SettingsGroupOutlook_WritesLinksAttachmentsAndGrouping_AndGreysTheGrouping()
        {
            Ui.Run(() =>
            {
                SettingsOutlook settings = new SettingsOutlook { GroupingPDF = GroupingPDF.Separately, EmbedAttachments = false };
                SettingsGroupOutlook group = new SettingsGroupOutlook(settings);
                using (Form form = Ui.Show(group))
                {
                    Ui.AssertCheckBoxWrites(form, "checkBoxConvertLinks", () => settings.ConvertLinks);
                    Ui.AssertCheckBoxWrites(form, "checkBoxEmbeddAttachments", () => settings.EmbedAttachments);
                    // Grouping choices in combo order: together, separately, portfolio.
                    Ui.AssertComboWrites(form, "comboBoxEmailsTo", () => settings.GroupingPDF,
                        GroupingPDF.Together, GroupingPDF.Separately, GroupingPDF.Portfolio);

                    // Passing false greys out both the combo and its label, and the call without
                    // an argument enables them again.
                    group.EnableMultupleEmailToOptions(false);
                    Assert.False(Ui.Find<ComboBox>(form, "comboBoxEmailsTo").Enabled);
                    Assert.False(Ui.Find<Label>(form, "labelEmailsTo").Enabled);
                    group.EnableMultupleEmailToOptions();
                    Assert.True(Ui.Find<ComboBox>(form, "comboBoxEmailsTo").Enabled);
                    Assert.True(Ui.Find<Label>(form, "labelEmailsTo").Enabled);
                }
            });
        }
    }
}
