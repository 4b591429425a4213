namespace Welvitor.PdfCommon.Net.Constants.Creator.Preprocessing
{
    /// <summary>
    /// The engine's option ids for Word: the style whose headings become bookmarks at each level.
    /// </summary>
    public static class WordOptions
    {
        public const int BookmarkLevel1 = 201;
        public const int BookmarkLevel2 = 202;
        public const int BookmarkLevel3 = 203;
        public const int BookmarkLevel4 = 204;
        public const int BookmarkLevel5 = 205;
        public const int BookmarkLevel6 = 206;
        public const int BookmarkLevel7 = 207;
        public const int BookmarkLevel8 = 208;
        public const int BookmarkLevel9 = 209;
    }
}
