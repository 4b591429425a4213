namespace Welvitor.PdfCommon.Net.Enums
{
    /// <summary>
    /// What the PDF engine answers to every call: Success, or the failure it met.
    /// </summary>
    public enum EngineState
    {
        Success = 0,
        FileNotFound,
        UnsupportedDocument,
        InvalidHandle,
        WriteFailed
    }
}
