namespace Welvitor.PdfCommon.Net.Api.Creator
{
    /// <summary>
    /// One bookmark level: Style is the style whose headings become bookmarks at that level.
    /// </summary>
    public class BookmarkLevel
    {
        public BookmarkLevel (int headingId)
        {
            Style = headingId;
        }

        public int Style { get; }
    }
}
