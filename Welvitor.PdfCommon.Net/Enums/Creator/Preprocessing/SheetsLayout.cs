/*
 * Names the sheet ranges to convert; slActiveSheets, at 0, is SettingsExcel's default.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator.Preprocessing
{
    public enum SheetsLayout
    {
        slActiveSheets,
        slEntireWorkbook,
        slSelection
    }
}
