namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    /// <summary>
    /// In the order of ViewPane's zoom combo, which casts its index to this enum.
    /// </summary>
    public enum PageZoom
    {
        Default,
        ActualSize,
        FitPage,
        FitWidth,
        FitHeight,
        Zoom25,
        Zoom50,
        Zoom75,
        Zoom100,
        Zoom125,
        Zoom150,
        Zoom200,
        Zoom400,
        Zoom800,
        Zoom1600,
        Zoom2400,
        Zoom3200,
        Zoom6400
    }
}
