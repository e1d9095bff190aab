// Stand-in for Word's COM interop (Microsoft.Office.Interop.Word): an open document, read through DocumentFormat.OpenXml.
using System;
using System.Diagnostics;
using System.IO;
using DocumentFormat.OpenXml.Packaging;

namespace Microsoft.Office.Interop.Word
{
    public interface _Document
    {
        Bookmarks Bookmarks { get; }

        void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr);

        void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>
    /// .docx 读入内存后只读解析；.doc 先由 LibreOffice 转成 .docx（装有 LibreOffice 时）。
    /// </summary>
    public class Document : _Document
    {
        private readonly Documents documents;
        private readonly string fileName;
        private WordprocessingDocument package;
        private Bookmarks bookmarks;

        internal Document(Documents documents, string fileName)
        {
            this.documents = documents;
            this.fileName = fileName;
            try
            {
                package = WordprocessingDocument.Open(new MemoryStream(File.ReadAllBytes(fileName)), false);
            }
            catch (Exception ex) when (ex is FileFormatException || ex is OpenXmlPackageException || ex is InvalidDataException)
            {
                // 不是 Office Open XML 包（如 Word 97-2003 的 .doc）：转成 .docx 再读
                string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
                string docx = LibreOffice.Convert(fileName, "docx", dir);
                package = WordprocessingDocument.Open(new MemoryStream(File.ReadAllBytes(docx)), false);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// 显示全部（含隐藏文字）。Word 中是视图的设置，所以在文档上保存，对其所有 Range 有效。
        /// </summary>
        internal bool ShowAll { get; set; }

        public Bookmarks Bookmarks
        {
            get
            {
                if (bookmarks == null)
                {
                    bookmarks = new Bookmarks(this, package.MainDocumentPart.Document.Body);
                }
                return bookmarks;
            }
        }

        /// <summary>
        /// 导出为 PDF：交给 LibreOffice（soffice --headless --convert-to pdf）。版式选项由 LibreOffice 决定。
        /// </summary>
        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat, bool OpenAfterExport,
            WdExportOptimizeFor OptimizeFor, WdExportRange Range, int From, int To, WdExportItem Item,
            bool IncludeDocProps, bool KeepIRM, WdExportCreateBookmarks CreateBookmarks, bool DocStructureTags,
            bool BitmapMissingFonts, bool UseISO19005_1, ref object FixedFormatExtClassPtr)
        {
            string target = Path.GetFullPath(OutputFileName);
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string pdf = LibreOffice.Convert(fileName, "pdf", dir);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            if (File.Exists(target))
            {
                File.Delete(target);
            }
            File.Move(pdf, target);
            Directory.Delete(dir, true);
            if (OpenAfterExport)
            {
                Process.Start(target);
            }
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            package.Dispose();
            documents.Opened.Remove(this);
        }
    }

    public enum WdExportFormat
    {
        wdExportFormatPDF
    }

    public enum WdExportOptimizeFor
    {
        wdExportOptimizeForPrint
    }

    public enum WdExportRange
    {
        wdExportAllDocument
    }

    public enum WdExportItem
    {
        wdExportDocumentContent
    }

    public enum WdExportCreateBookmarks
    {
        wdExportCreateNoBookmarks
    }
}
