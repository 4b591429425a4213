/*
 * Names JPEG quality steps, from JPGLossless at 0 to JPGLow at 3.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum JpgQuality
    {
        JPGLossless,
        JPGHigh,
        JPGMedium,
        JPGLow
    }
}
