/*
 * Extends the shared PDF settings with two sheet choices, which Clone and CopyFrom also carry.
 */
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;

namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    public class SettingsExcel : SettingsCreatePDF
    {
        public bool ConvertSheetsToBookmarks { get; set; } = true;
        public SheetsLayout PrintingView { get; set; } = SheetsLayout.slActiveSheets;
    }
}
