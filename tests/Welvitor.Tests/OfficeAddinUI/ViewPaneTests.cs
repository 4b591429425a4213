/*
 * Shows the view pane on a settings object and checks that its combos, check box and open-to-page
 * text box write into it. The text box tests also cover how input is filtered and what is stored
 * for an empty or too large number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Welvitor.OfficeAddin.Net.Common.PDFConvert;
using Welvitor.OfficeAddin.Net.Common.PDFSettings;
using Welvitor.OfficeAddin.Net.UI.Win32Forms;
using Welvitor.PdfCommon.Net.Enums.Creator;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    [Collection(UiCollection.Name)]
    public sealed class ViewPaneTests
    {
        [Fact]
        public void ViewPane_DisplayLayoutZoomAndCentreWriteToSettings()
        {
            Ui.Run(() =>
            {
                // The start values choose entries other than the first in each combo, and a ticked
                // centre box.
                SettingsCreatePDF settings = new SettingsCreatePDF { DocumentDisplay = OpenPageMode.UseThumbs, DocumentLayout = PageLayout.FacingPages, DocumentZoom = PageZoom.Zoom125, CenterWindowOnScreen = true };
                using (Form form = Ui.Show(new ViewPane(settings)))
                {
                    Ui.AssertComboWrites(form, "comboBoxDocumentDisplay", () => settings.DocumentDisplay, OpenPageMode.UseDefault, OpenPageMode.UseThumbs);
                    // Layout and zoom item indices equal the enum values, 0 to 4 and 0 to 17, so
                    // item i must write (PageLayout)i or (PageZoom)i.
                    Ui.AssertComboWrites(form, "comboBoxDocumentLayout", () => settings.DocumentLayout, Enumerable.Range(0, 5).Select(i => (PageLayout)i).ToArray());
                    Ui.AssertComboWrites(form, "comboBoxDocumentZoom", () => settings.DocumentZoom, Enumerable.Range(0, 18).Select(i => (PageZoom)i).ToArray());
                    // The zoom entries after the five named ones are percentages, in PageZoom's order.
                    Assert.Equal("125%", Ui.Find<ComboBox>(form, "comboBoxDocumentZoom").Items[(int)PageZoom.Zoom125]);
                    Ui.AssertCheckBoxWrites(form, "checkBoxCenterWindowOnScreen", () => settings.CenterWindowOnScreen);
                }
            });
        }

        [Fact]
        public void ViewPane_OpenToPage_TakesDigitsOnly_AndFallsBackToOne()
        {
            Ui.Run(() =>
            {
                SettingsCreatePDF settings = new SettingsCreatePDF { OpenPageNumber = 7 };
                using (Form form = Ui.Show(new ViewPane(settings)))
                {
                    TextBox page = Ui.Find<TextBox>(form, "textBoxOpenToPage");
                    // The box opens showing the stored page number.
                    Assert.Equal("7", page.Text);

                    page.SelectAll();
                    // With the old text selected, typing 2x5 replaces it; the x is rejected, which
                    // leaves 25.
                    Ui.Type(page, "2x5");
                    Assert.Equal("25", page.Text);
                    Assert.Equal(25u, settings.OpenPageNumber);

                    // Deleting every digit leaves no number: page 1 until a new number is typed.
                    page.Select(page.TextLength, 0);
                    // With the caret at the end, two backspaces delete both digits.
                    Ui.Type(page, "\b\b");
                    Assert.Equal("", page.Text);
                    Assert.Equal(1u, settings.OpenPageNumber);
                    Ui.Type(page, "3");
                    Assert.Equal("3", page.Text);
                    Assert.Equal(3u, settings.OpenPageNumber);

                    // A number past the largest page number falls back to 1; the next digit follows it.
                    page.SelectAll();
                    // 4294967296 is one more than uint.MaxValue.
                    Ui.Type(page, "4294967296");
                    Assert.Equal("1", page.Text);
                    Assert.Equal(1u, settings.OpenPageNumber);
                    // The caret sits after the fallback 1, so typing 2 appends to it and gives 12.
                    Ui.Type(page, "2");
                    Assert.Equal(12u, settings.OpenPageNumber);
                }
            });
        }
    }
}
