namespace Welvitor.OfficeAddin.Net.Common.Enums
{
    /// <summary>
    /// The positions of the items in the Outlook group's e-mails combo.
    /// </summary>
    public enum ComboBoxEmailsTo
    {
        PDFFiles = 0,
        PDFPackage = 1,
        Portfolio = 2
    }
}
