/*
 * Converts a Word document to PDF through Word's COM automation and can then open the result with
 * the system's associated program. Convert checks that the source exists, calls Create to export
 * the PDF, and then calls Open only if asked to. Create starts a hidden Word instance, opens the
 * source read-only, exports it, closes it without saving and quits Word. Open hands the file to
 * xdg-open on Unix and to the shell everywhere else.
 */
using System;




using System.IO;

using System.Reflection;

using System.Diagnostics;

using Microsoft.Office.Interop.Word;

using TallaTor.Uitity.Log;



namespace TORTANIX.Model.PDF

{
    /// <summary>
    /// All members are static and keep no state between calls.
    /// </summary>
    public class PdfUtil

    {

        /// <summary>

        /// Word转PDF

        /// </summary>

        /// <param name="wordPath">文件路径</param>

        /// <param name="isOpen">是否打开生成的文件</param>

        public static void Convert(string wordPath, bool isOpen = true)

        {

            // Nothing happens for a missing file. A failed export throws out of Create, so
            // nothing is opened then.
            if (!File.Exists(wordPath)) return;// 如果文件名为空或者文件不存在则返回

            // 转换操作

            string targetFile = Create(wordPath);

            if (isOpen)// 生成完成则打开

            {

                Open(targetFile);// 打开

            }

        }

        /// <summary>
        /// 用系统关联的程序打开文件。Mono 的 Process.Start 不把文档交给 xdg-open（拒绝访问），Unix 上直接调用它，
        /// 路径中的反斜杠换成 '/'（xdg-open 不经过 MONO_IOMAP）。
        /// </summary>
        public static void Open(string file)
        {
            // The path is wrapped in quotes so that a path containing spaces reaches xdg-open as
            // one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + file.Replace('\\', '/') + "\"");
            else
                Process.Start(file);
        }

        /// <summary>

        /// WORD转PDF

        /// </summary>

        /// <param name="wordPath">WORD路径</param>

        /// <returns></returns>

        public static string Create(string wordPath)

        {

            // Create returns an empty string rather than throwing when the source is missing, so
            // direct callers must check for it. Otherwise the target is the desktop plus the
            // source's base name with .pdf, so C:\a\Report.docx and D:\b\Report.doc both map to
            // Desktop\Report.pdf.
            if (!File.Exists(wordPath)) return string.Empty;

            // 最终生成的文件为pdf格式，且文件名和office文件名相同，只是更改了后缀名

            string targetFile = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), Path.GetFileNameWithoutExtension(wordPath) + ".pdf");
            // Both references are declared outside the try so that finally can reach them.
            Microsoft.Office.Interop.Word._Application application = null;

            Microsoft.Office.Interop.Word._Document document = null;

            try

            {
               
                    #region Word转PDF

                    //COM组件打开Word文档
                    object paramMissing = Missing.Value;
                    // Turning off conversion confirmation and opening read-only keeps the hidden
                    // Word instance from prompting or changing the source.
                    object confirmConversions = false;
                    object readOnly = true;

                    application = new Microsoft.Office.Interop.Word.Application() { Visible = false };

                    object paramSourceDocPath = wordPath;
                    document = application.Documents.Open(ref paramSourceDocPath, ref confirmConversions,
                    ref readOnly, ref paramMissing, ref paramMissing,
                    ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing,
                    ref paramMissing, ref paramMissing, ref paramMissing, ref paramMissing,
                    ref paramMissing, ref paramMissing, ref paramMissing);
                        
                    // The export covers the whole document, optimized for print, and does not open
                    // the PDF afterwards. It keeps IRM and structure tags, writes bitmaps for
                    // missing fonts, and adds no bookmarks, no document properties and no PDF/A.
                    object missing = Type.Missing;
                    //另存为PDF文档 
                    document.ExportAsFixedFormat(
                       targetFile,
                       Microsoft.Office.Interop.Word.WdExportFormat.wdExportFormatPDF,
                       false,
                       Microsoft.Office.Interop.Word.WdExportOptimizeFor.wdExportOptimizeForPrint,
                       Microsoft.Office.Interop.Word.WdExportRange.wdExportAllDocument,
                       1,
                       1,
                       Microsoft.Office.Interop.Word.WdExportItem.wdExportDocumentContent,
                       false,
                       true,
                       Microsoft.Office.Interop.Word.WdExportCreateBookmarks.wdExportCreateNoBookmarks,
                       true,//DocStructureTags
                       true,//BitmapMissingFonts
                       false,//UseISO19005_1
                       ref missing);
                    // The same false flag is passed to Close and to Quit, so the read-only source
                    // is never saved.
                    object saveChanges = false;
                    document.Close(ref saveChanges, ref paramMissing, ref paramMissing);
                    application.Quit(ref saveChanges, ref paramMissing, ref paramMissing);

                    #endregion

            }
            catch (Exception ex)
            {
                // The exception is logged and passed on, so the caller is never handed a file
                // that was not made.
                ErrorLog.Write(ex);
                throw;
            }
            finally
            {
                application = null;

                document = null;

            }

            // This line is reached only after the export and the Word shutdown have both
            // succeeded.
            return targetFile;

        }
    }



    
}
