/*
 * Names resolutions whose values equal the number in their name, so (int)DPI300 is 300.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum DpiDownsample
    {
        DPI72 = 72,
        DPI96 = 96,
        DPI120 = 120,
        DPI150 = 150,
        DPI300 = 300,
        DPI360 = 360,
        DPI600 = 600,
        DPI1200 = 1200
    }
}
