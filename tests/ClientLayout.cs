using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using System.Xml.Serialization;
using TallaTor.Common;
using TallaTor.Config;
using TallaTor.Controls.Common;
using TallaTor.Controls.Form;
using TallaTor.Model;
using TallaTor.Model.Converter;
using TallaTor.Uitity;
using TORTANIX.Access;
using TORTANIX.CommonAccess;
using Unity.Lifetime;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// A fresh copy of the client's database (made by the build from the shipped schema) per test, laid
    /// out as the client sees it: ..\Xml\TORTANIX.accdb from the working directory.
    /// </summary>
    public abstract class ClientDatabase : IDisposable
    {
        protected readonly string _root = Path.Combine(Path.GetTempPath(), "tortanix-" + Guid.NewGuid().ToString("N"));
        private readonly string _workingDirectory = Environment.CurrentDirectory;

        protected ClientDatabase()
        {
            Directory.CreateDirectory(Path.Combine(_root, "bin"));
            Directory.CreateDirectory(Path.Combine(_root, "Xml"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xml", "TORTANIX.accdb"), Path.Combine(_root, "Xml", "TORTANIX.accdb"));
            Environment.CurrentDirectory = Path.Combine(_root, "bin");
        }

        public virtual void Dispose()
        {
            Environment.CurrentDirectory = _workingDirectory;
            Directory.Delete(_root, true);
        }

        protected static void Execute(params string[] statements)
        {
            foreach (string sql in statements) BusinessDbUtil.ExecuteNonQuery(sql);
        }

        protected static string Column(string sql)
        {
            return string.Join(",", BusinessDbUtil.GetDataTable(sql).Rows.Cast<DataRow>().Select(row => row[0].ToString()));
        }

        /// <summary>As the client's start registers them.</summary>
        protected static void JoinContainer()
        {
            GlobalContext.ServiceContainer.RegisterSourcePlugIns(typeof(GeneralSource).Assembly);
            GlobalContext.ServiceContainer.RegisterType(typeof(IFormProcessor), typeof(FormProcessor), new ContainerControlledLifetimeManager());
            GlobalContext.ServiceContainer.RegisterType(typeof(IEventPublisher), typeof(EventPublisher), new ContainerControlledLifetimeManager());
        }

        /// <summary>A shipped view file (bin\Xml\View\&lt;code&gt;.xml), read as MenuUI reads it.</summary>
        protected static ViewConfig View(string code)
        {
            using (var stream = File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Xml", "View", code + ".xml")))
                return (ViewConfig)new XmlSerializer(typeof(ViewConfig)).Deserialize(stream);
        }

        /// <summary>Builds and shows the view's form as MenuUI does and waits for its Load; gives back its host window.</summary>
        protected static Form Show(ViewConfig view, ViewModel viewModel)
        {
            viewModel.PlugInName = "GeneralSource";
            new ViewConverter(view, viewModel).Initialize();
            Form form = ((DevForm)viewModel.Controls[view.Tag]).Form;
            var host = new Form { Size = new System.Drawing.Size(900, 600) };
            host.Controls.Add(form);
            host.Show();
            form.Show();
            WaitForLoad(viewModel);
            return host;
        }

        protected static void WaitForLoad(ViewModel viewModel)
        {
            WaitFor(() => viewModel.BindContext != null && viewModel.Commands["Refresh"].Enabled);
        }

        protected static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A .docx under the test's root with the identification code (left out when null), two text
        /// bookmarks, a date and a member table (header row and one member, the name in column 2 as
        /// every member reader takes it).
        /// </summary>
        protected string Document(string name, string code)
        {
            string file = Path.Combine(_root, name);
            using (WordprocessingDocument doc = WordprocessingDocument.Create(file, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                W.Body body = new W.Body();
                int id = 0;
                Action<string, string> text = (mark, value) => body.Append(new W.Paragraph(
                    new W.BookmarkStart { Id = (++id).ToString(), Name = mark }, new W.Run(new W.Text(value)), new W.BookmarkEnd { Id = id.ToString() }));
                if (code != null) text("Code", code);
                text("ResearchName", "肝病研究");
                text("ResultName", "肝病研究");
                text("StartTime", "2024-03-01");
                Func<string[], W.TableRow> row = cells => new W.TableRow(Array.ConvertAll(cells, cell => new W.TableCell(new W.Paragraph(new W.Run(new W.Text(cell))))));
                body.Append(new W.Paragraph(new W.BookmarkStart { Id = (++id).ToString(), Name = "ResearchMembers" }),
                    new W.Table(row(new[] { "序号", "姓名", "性别", "4", "5", "6", "7", "8", "9" }),
                                row(new[] { "1", "张三", "男", "", "", "", "", "", "" })),
                    new W.Paragraph(new W.BookmarkEnd { Id = id.ToString() }));
                doc.AddMainDocumentPart().Document = new W.Document(body);
            }
            return file;
        }
    }

    public static class Dialogs
    {
        /// <summary>
        /// Answers every modal window that opens while the action runs (message boxes, and the dialogs
        /// that answer takes); returns the message boxes' texts (Mono's message box form keeps its text
        /// in msgbox_text).
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action action)
        {
            var shown = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal && form.Visible).ToList())
                    {
                        var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) shown.Add((string)text.GetValue(box));
                        answer(box);
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public static List<string> Answering(DialogResult result, Action action)
        {
            return Answering(box => box.DialogResult = result, action);
        }
    }
}
