/*
 * Names the image compression choices; Automatic, at 0, is an unset field's value.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum CompressionAlgorithm
    {
        Automatic,
        Zip,
        Jpeg,
        Jpeg2000,
        Rle,
        Fax3,
        Fax4
    }
}
