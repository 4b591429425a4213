/*
 * Names slide layouts; splSingleSlides, at 0, is SettingsPowerPoint's default.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing
{
    public enum SlidesLayout
    {
        splSingleSlides,
        splTwoSlideHandouts,
        splSixSlideHandouts,
        splNotes
    }
}
