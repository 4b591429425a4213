/*
 * Names where created PDFs go; System, at 0, is SettingsCreatePDF's default.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum PDFTargetFolderType
    {
        System,
        Specific,
        Recent,
        Original
    }
}
