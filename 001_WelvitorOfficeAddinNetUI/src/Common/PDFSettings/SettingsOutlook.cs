/*
 * Adds attachment embedding, on by default, to the shared PDF settings.
 */
namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    public class SettingsOutlook : SettingsCreatePDF
    {
        public bool EmbedAttachments { get; set; } = true;
    }
}
