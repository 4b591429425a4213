using Welvitor.PdfCommon.Net.Enums.Creator;

namespace Welvitor.OfficeAddin.Net.Common.PDFSettings
{
    /// <summary>
    /// The choices of the Create secure PDF dialog. The defaults ask for no password, allow
    /// nothing and do not encrypt.
    /// </summary>
    public class SettingsSecurePDF
    {
        public bool RequireUserPassword { get; set; }
        public string UserPassword { get; set; } = string.Empty;
        public bool RequireOwnerPassword { get; set; }
        public string OwnerPassword { get; set; } = string.Empty;
        public Restrictions PermissionsBits { get; set; } = Restrictions.RESTRICTION_DEFINED_BITS;
        public EncryptionLevel DocumentEncryption { get; set; } = EncryptionLevel.ENCRYPTION_NONE;
    }
}
