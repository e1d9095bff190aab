// Stand-in for Word's COM interop (Microsoft.Office.Interop.Word): the document's bookmarks.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// 正文中的书签，按在文档中的先后。以下划线开头的隐藏书签（如 _GoBack）与 Word 一样不列出；
    /// 没有结束标记或重名的（转换来的 .doc 中会有）只取有结束标记的第一个。
    /// </summary>
    public class Bookmarks : IEnumerable
    {
        private readonly List<Bookmark> items;

        internal Bookmarks(Document document, W.Body body)
        {
            List<W.BookmarkEnd> ends = body.Descendants<W.BookmarkEnd>().ToList();
            items = body.Descendants<W.BookmarkStart>()
                .Where(start => start.Name != null && !start.Name.Value.StartsWith("_"))
                .Select(start => new Bookmark(document, body, start, ends.FirstOrDefault(end => end.Id == start.Id)))
                .Where(bookmark => bookmark.End != null)
                .GroupBy(bookmark => bookmark.Name).Select(group => group.First())
                .ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public Bookmark this[string name]
        {
            get { return items.First(item => item.Name == name); }
        }

        public bool Exists(string Name)
        {
            return items.Any(item => item.Name == Name);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }

    public class Bookmark
    {
        private readonly Document document;
        private readonly W.Body body;
        private readonly W.BookmarkStart start;
        internal readonly W.BookmarkEnd End;

        internal Bookmark(Document document, W.Body body, W.BookmarkStart start, W.BookmarkEnd end)
        {
            this.document = document;
            this.body = body;
            this.start = start;
            this.End = end;
        }

        public string Name
        {
            get { return start.Name.Value; }
        }

        /// <summary>
        /// 书签起止标记之间的内容。
        /// </summary>
        public Range Range
        {
            get { return new Range(document, body, start, End); }
        }
    }
}
