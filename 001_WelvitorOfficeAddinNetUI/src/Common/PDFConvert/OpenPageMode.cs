namespace Welvitor.OfficeAddin.Net.Common.PDFConvert
{
    /// <summary>
    /// How the PDF viewer opens the document.
    /// </summary>
    public enum OpenPageMode
    {
        UseDefault,
        UseFullScreenMode,
        UseThumbs
    }
}
