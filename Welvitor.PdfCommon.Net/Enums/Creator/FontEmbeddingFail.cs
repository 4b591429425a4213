/*
 * Names two reactions to a failed font embedding; WarnAndContinue is 0.
 */
namespace Welvitor.PdfCommon.Net.Enums.Creator
{
    public enum FontEmbeddingFail
    {
        WarnAndContinue,
        CancelJob
    }
}
