namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    /// <summary>
    /// In the order of ViewPane's layout combo, which casts its index to this enum.
    /// </summary>
    public enum PageLayout
    {
        Default,
        SinglePage,
        Continuous,
        FacingPages,
        ContinuousFacing
    }
}
