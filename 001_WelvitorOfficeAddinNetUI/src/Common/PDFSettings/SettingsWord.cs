/*
 * Adds heading-style bookmarks, on by default, to the shared PDF settings.
 */
namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    public class SettingsWord : SettingsCreatePDF
    {
        public bool ConvertHeadingStylesToBookmarks { get; set; } = true;
    }
}
