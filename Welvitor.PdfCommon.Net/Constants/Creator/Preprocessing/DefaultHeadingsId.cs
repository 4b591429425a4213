namespace Welvitor.PdfCommon.Net.Constants.Creator.Preprocessing
{
    /// <summary>
    /// Word's built-in heading style ids (WdBuiltinStyle wdStyleHeading1 to wdStyleHeading9).
    /// </summary>
    public static class DefaultHeadingsId
    {
        public const int L1MS = -2;
        public const int L2MS = -3;
        public const int L3MS = -4;
        public const int L4MS = -5;
        public const int L5MS = -6;
        public const int L6MS = -7;
        public const int L7MS = -8;
        public const int L8MS = -9;
        public const int L9MS = -10;
    }
}
