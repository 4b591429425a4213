/*
 * Adds three slide choices to the shared PDF settings: bookmarks on, framing off, and single
 * slides as the layout.
 */
using Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing;

namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    public class SettingsPowerPoint : SettingsCreatePDF
    {
        public bool AddBookmarks { get; set; } = true;
        public bool FrameSlides { get; set; }
        public SlidesLayout SlidesLayout { get; set; } = SlidesLayout.splSingleSlides;
    }
}
