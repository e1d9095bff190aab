// Stand-in for Word's COM interop (Microsoft.Office.Interop.Word): ranges of text, and the tables in them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// 文档的一段：root 中 start 与 end 两个标记之间（无标记时为整个 root，如一个单元格）。
    /// Text 与 Word 的写法相同：段落结束为 \r，单元格与表格行结束为 \r\a，手动换行为 \v，制表符为 \t；
    /// 不含域代码，隐藏文字只在 ShowAll 时在内。
    /// </summary>
    public class Range
    {
        private readonly Document document;
        private readonly OpenXmlElement root;
        private readonly OpenXmlElement start;
        private readonly OpenXmlElement end;

        internal Range(Document document, OpenXmlElement root, OpenXmlElement start = null, OpenXmlElement end = null)
        {
            this.document = document;
            this.root = root;
            this.start = start;
            this.end = end;
        }

        public bool ShowAll
        {
            get { return document.ShowAll; }
            set { document.ShowAll = value; }
        }

        public string Text
        {
            get
            {
                StringBuilder text = new StringBuilder();
                Walk(text, null);
                return text.ToString();
            }
        }

        /// <summary>
        /// 与这一段相交的表格（不含其中嵌套的表格）。
        /// </summary>
        public Tables Tables
        {
            get
            {
                List<W.Table> tables = new List<W.Table>();
                Walk(null, tables);
                return new Tables(document, tables);
            }
        }

        private void Walk(StringBuilder text, List<W.Table> tables)
        {
            bool inside = start == null;
            if (start != null && tables != null)
            {
                // 起点在表格里：这张表格与这一段相交
                W.Table outer = start.Ancestors<W.Table>().LastOrDefault();
                if (outer != null) tables.Add(outer);
            }
            Visit(root, ref inside, text, tables);
        }

        /// <summary>
        /// 按文档顺序走过 element；到 end 时返回 false。
        /// </summary>
        private bool Visit(OpenXmlElement element, ref bool inside, StringBuilder text, List<W.Table> tables)
        {
            if (ReferenceEquals(element, start)) inside = true;
            if (ReferenceEquals(element, end)) return false;
            if (element is W.FieldCode) return true;
            if (inside && text != null)
            {
                if (element is W.Text && (ShowAll || !IsHidden(element))) text.Append(((W.Text)element).Text);
                else if (element is W.TabChar) text.Append('\t');
                else if (element is W.Break) text.Append('\v');
            }
            if (inside && tables != null && element is W.Table && !element.Ancestors<W.Table>().Any(tables.Contains))
            {
                tables.Add((W.Table)element);
            }
            foreach (OpenXmlElement child in element.ChildElements)
            {
                if (!Visit(child, ref inside, text, tables)) return false;
            }
            if (inside && text != null)
            {
                if (element is W.TableCell || element is W.TableRow) text.Append("\r\a");
                // 单元格的最后一段由单元格结束标记收尾
                else if (element is W.Paragraph && !(element.Parent is W.TableCell && element.NextSibling<W.Paragraph>() == null)) text.Append('\r');
            }
            return true;
        }

        private static bool IsHidden(OpenXmlElement text)
        {
            W.RunProperties properties = text.Parent is W.Run ? ((W.Run)text.Parent).RunProperties : null;
            return properties != null && properties.Vanish != null && (properties.Vanish.Val == null || properties.Vanish.Val.Value);
        }
    }

    public class Tables
    {
        private readonly Document document;
        private readonly List<W.Table> items;

        internal Tables(Document document, List<W.Table> items)
        {
            this.document = document;
            this.items = items;
        }

        /// <summary>
        /// 第 index 张表格，从 1 起；没有这一张时与 Word 一样抛出异常。
        /// </summary>
        public Table this[int index]
        {
            get
            {
                if (index < 1 || index > items.Count) throw new ArgumentOutOfRangeException("index", "集合中不存在所请求的成员。");
                return new Table(document, items[index - 1]);
            }
        }
    }

    public class Table
    {
        private readonly Document document;
        private readonly W.Table table;

        internal Table(Document document, W.Table table)
        {
            this.document = document;
            this.table = table;
        }

        public Rows Rows
        {
            get { return new Rows(table.Elements<W.TableRow>().Count()); }
        }

        /// <summary>
        /// 第 Row 行第 Column 个单元格，都从 1 起；这一行没有这一格时（如合并过的行）抛出异常，与 Word 相同。
        /// </summary>
        public Cell Cell(int Row, int Column)
        {
            W.TableRow row = Row < 1 ? null : table.Elements<W.TableRow>().ElementAtOrDefault(Row - 1);
            W.TableCell cell = row == null || Column < 1 ? null : row.Elements<W.TableCell>().ElementAtOrDefault(Column - 1);
            if (cell == null) throw new ArgumentOutOfRangeException("Column", "集合中不存在所请求的成员。");
            return new Cell(document, cell);
        }
    }

    public class Rows
    {
        internal Rows(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }

    public class Cell
    {
        private readonly Document document;
        private readonly W.TableCell cell;

        internal Cell(Document document, W.TableCell cell)
        {
            this.document = document;
            this.cell = cell;
        }

        /// <summary>
        /// 单元格的内容，Text 以单元格结束标记 \r\a 收尾。
        /// </summary>
        public Range Range
        {
            get { return new Range(document, cell); }
        }
    }
}
