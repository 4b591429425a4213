/*
 * Names encryption levels, with ENCRYPTION_NONE at 0 and the AES levels last.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum EncryptionLevel
    {
        ENCRYPTION_NONE,
        ENCRYPTION_40,
        ENCRYPTION_128,
        ENCRYPTION_AES_128,
        ENCRYPTION_AES_256
    }
}
