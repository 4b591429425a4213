/*
 * Names optimization presets: Web, Office and Print, then Custom at 3.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum Optimization
    {
        Web,
        Office,
        Print,
        Custom
    }
}
