namespace Welvitor.OfficeAddin.Net.Common.Enums
{
    /// <summary>
    /// How the PDFs of several e-mails are made.
    /// </summary>
    public enum GroupingPDF
    {
        Together,
        Separately,
        Portfolio
    }
}
