// Stand-in for Word's COM interop (Microsoft.Office.Interop.Word): the application and its open documents.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Documents Documents { get; }

        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    /// <summary>
    /// 不启动任何程序：文档在本进程中读取。
    /// </summary>
    public class Application : _Application
    {
        public Application()
        {
            Documents = new Documents();
        }

        public bool Visible { get; set; }

        public Documents Documents { get; private set; }

        /// <summary>
        /// 关闭仍打开的文档。文档只读打开，没有要保存的更改。
        /// </summary>
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
            foreach (Document document in Documents.Opened.ToArray())
            {
                document.Close(ref SaveChanges, ref OriginalFormat, ref RouteDocument);
            }
        }
    }

    public class Documents
    {
        internal readonly List<Document> Opened = new List<Document>();

        /// <summary>
        /// 打开文档。只用到文件名；其余的打开选项（只读、不提示格式转换等）在这里不起作用。
        /// </summary>
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly,
            ref object option4, ref object option5, ref object option6, ref object option7, ref object option8,
            ref object option9, ref object option10, ref object option11, ref object option12, ref object option13,
            ref object option14, ref object option15, ref object option16)
        {
            string fileName = Path.GetFullPath((string)FileName);
            if (!File.Exists(fileName))
            {
                throw new FileNotFoundException("文件不存在：" + fileName, fileName);
            }
            Document document = new Document(this, fileName);
            Opened.Add(document);
            return document;
        }
    }
}
