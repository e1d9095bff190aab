/*
 * Runs the real server for integration tests. HostFixture copies the built server layout to a
 * temporary folder and rewrites its config to free loopback ports and the copied database. It
 * starts the server in an AppDomain of its own through PortalHostSide and creates a client
 * AppDomain whose config names the portal; AgentSide makes the client's calls from there.
 * HostTests shares one fixture across its tests and seeds the host database directly with Insert
 * and Approve. Because that database lasts for the whole class, each test keeps its rows apart
 * with its own organisation Guid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using ProcessCommunication.Core;
using TallaTor.Common;
using TallaTor.Communication;
using TallaTor.Communication.Client;
using TallaTor.DbComponent;
using TallaTor.Uitity.Util;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// The service host as the build lays it out (out/TORTANIX.Server: bin/ and its database in Xml/), copied
    /// to a temporary root and started through ConsoleHost.Start in a domain of its own, on free loopback
    /// ports; the client calls it through SourceAgent from a domain whose configuration names the portal.
    /// </summary>
    public class HostFixture : IDisposable
    {
        /// <summary>
        /// A unique temporary root, deleted with everything under it in Dispose.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "host-" + Guid.NewGuid().ToString("N"));
        readonly PortalHostSide _host;
        readonly AppDomain _clientDomain;

        public string Database { get; }
        public string ServerXml => Path.Combine(_root, "TORTANIX.Server", "Xml");
        public AgentSide Client { get; }
        public string PortalUrl { get; }

        public HostFixture()
        {
            // Mono keeps an assembly's resolved references across domains: this domain binds the client's
            // settings (TallaTor.Communication) before the host's domain would bind them to the host's copy.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ClientSetting).TypeHandle);
            // Only the bin and Xml folders of the built server are copied.
            CopyLayout("TORTANIX.Server", _root, "bin", "Xml");
            var serverBin = Path.Combine(_root, "TORTANIX.Server", "bin");
            Database = Path.Combine(ServerXml, "TORTANIX.accdb");

            // The two ports replace the fixed 8732 and 8731 endpoints in the config, so the host
            // never needs those ports free.
            int portal = PortUtil.GetAvaliablePort(), upgrade = PortUtil.GetAvaliablePort();
            var config = Path.Combine(serverBin, "TORTANIX.Server.exe.config");
            // The relative data source is replaced by the copy's absolute path, so the host opens
            // the copied database.
            File.WriteAllText(config, File.ReadAllText(config)
                .Replace("127.0.0.1:8732", "127.0.0.1:" + portal).Replace("127.0.0.1:8731", "127.0.0.1:" + upgrade)
                .Replace(@"Data Source=..\Xml\TORTANIX.accdb", "Data Source=" + Database));
            // ApplicationBase and the edited config make the host domain load the server's own
            // assemblies and settings.
            var hostDomain = AppDomain.CreateDomain("host", null, new AppDomainSetup { ApplicationBase = serverBin + Path.DirectorySeparatorChar, ConfigurationFile = config });
            // Loads this test assembly into the host domain by path and returns a proxy, so calls
            // on _host run in that domain.
            _host = (PortalHostSide)hostDomain.CreateInstanceFromAndUnwrap(typeof(PortalHostSide).Assembly.Location, typeof(PortalHostSide).FullName);
            // Returns once the host reports itself open, or after one minute.
            _host.Start();

            PortalUrl = string.Format("http://127.0.0.1:{0}/ServicePortal", portal);
            var clientConfig = Path.Combine(_root, "client.config");
            // A minimal configuration whose only content is the portal's address.
            File.WriteAllText(clientConfig, string.Format(@"<configuration>
  <configSections><section name=""applicationConfig"" type=""TallaTor.Config.ApplicationConfig, TallaTor.Common"" /></configSections>
  <applicationConfig><serviceHostList><add name=""ServicePortal"" url=""{0}"" /></serviceHostList></applicationConfig>
</configuration>", PortalUrl));
            // The client domain loads this test's binaries with the new config, so that domain's
            // settings name the fixture's portal.
            _clientDomain = AppDomain.CreateDomain("client", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = clientConfig });
            Client = (AgentSide)_clientDomain.CreateInstanceAndUnwrap(typeof(AgentSide).Assembly.FullName, typeof(AgentSide).FullName);
        }

        /// <summary>
        /// Copies the files of the given folders of a program as the build lays it out (out/&lt;program&gt;) to root/&lt;program&gt;.
        /// </summary>
        public static void CopyLayout(string program, string root, params string[] folders)
        {
            // Walks up from the test's folder until one holds out/<program>. If none is found,
            // Parent becomes null at the root and the next check throws.
            var layout = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(layout.FullName, "out", program)))
                layout = layout.Parent;
            foreach (var folder in folders)
                foreach (var file in Directory.GetFiles(Path.Combine(layout.FullName, "out", program, folder)))
                    File.Copy(file, Path.Combine(Directory.CreateDirectory(Path.Combine(root, program, folder)).FullName, Path.GetFileName(file)), true);
        }

        /// <summary>
        /// Rows written into the host's database as the test's own setup.
        /// </summary>
        public void Insert(string tableName, params object[] columnValues)
        {
            // columnValues alternate column name and value. An odd count makes the last name index
            // past the end.
            using (IDbUtil db = DBManager.Build(DataBaseType.OleDb, "Data Source=" + Database))
            {
                // The empty query gives the schema, so the adapter sees only the one new row, with
                // defaults in the columns not named.
                DataTable table = db.GetDataTable("SELECT * FROM " + tableName + " WHERE 1=0");
                table.TableName = tableName;
                DataRow row = table.NewRow();
                for (int i = 0; i < columnValues.Length; i += 2)
                    row[(string)columnValues[i]] = columnValues[i + 1];
                table.Rows.Add(row);
                new DBAdapter(db).Update(table, true);
            }
        }

        /// <summary>
        /// The test's own approval of an organisation in the host's database.
        /// </summary>
        public void Approve(string guid)
        {
            using (IDbUtil db = DBManager.Build(DataBaseType.OleDb, "Data Source=" + Database))
            {
                // All organisations are loaded and the matching ones marked; with no match,
                // nothing changes.
                DataTable table = db.GetDataTable("SELECT * FROM Organization");
                table.TableName = "Organization";
                // string.Equals is false for DBNull, so rows without a Guid are skipped.
                foreach (DataRow row in table.Rows.Cast<DataRow>().Where(row => guid.Equals(row["Guid"])))
                    row["IsAudit"] = 1;
                new DBAdapter(db).Update(table, true);
            }
        }

        public void Dispose()
        {
            // The host is stopped before the client domain is unloaded and the files are deleted.
            _host.Stop();
            AppDomain.Unload(_clientDomain);
            Directory.Delete(_root, true);
        }
    }

    /// <summary>
    /// Runs in the host's domain: the start program's ConsoleHost.Start, held open until Stop.
    /// </summary>
    public class PortalHostSide : MarshalByRefObject
    {
        /// <summary>
        /// _opened is set by the host's ready callback; _stop keeps that callback, and with it the
        /// host, running.
        /// </summary>
        readonly ManualResetEvent _opened = new ManualResetEvent(false);
        readonly ManualResetEvent _stop = new ManualResetEvent(false);
        Thread _thread;

        public void Start()
        {
            // ConsoleHost.Start calls the callback once the host is ready. The callback signals
            // _opened and then blocks on _stop, which keeps Start running. As a background thread
            // it cannot keep the process alive.
            _thread = new Thread(() => ConsoleHost.Start(() => { _opened.Set(); _stop.WaitOne(); })) { IsBackground = true };
            _thread.Start();
            // Waits at most a minute; a host that never opens lets Start return anyway, and later
            // calls fail.
            _opened.WaitOne(TimeSpan.FromMinutes(1));
        }

        public void Stop()
        {
            _stop.Set();
            // Waits up to ten seconds for Start to return after _stop is set.
            _thread.Join(TimeSpan.FromSeconds(10));
        }
    }

    /// <summary>
    /// Runs in the client's domain: the calls as the client's forms make them.
    /// </summary>
    public class AgentSide : MarshalByRefObject
    {
        /// <summary>
        /// keyValues alternate request key and value. typed selects Do&lt;object&gt;, which the
        /// tests cast to tuples or Tuple&lt;string, bool&gt;; otherwise Do gives a DataSet.
        /// </summary>
        public object Do(string handler, bool typed, DataSet postSet, byte[] bytes, params string[] keyValues)
        {
            var agent = new SourceAgent(handler) { PostSet = postSet, Bytes = bytes };
            for (int i = 0; i < keyValues.Length; i += 2)
                agent[keyValues[i]] = keyValues[i + 1];
            return typed ? agent.Do<object>() : agent.Do();
        }

        /// <summary>
        /// Returns null when the call succeeds and the fault's message when the host answers with a
        /// FaultException. Other exceptions propagate.
        /// </summary>
        public string Error(string handler, params string[] keyValues)
        {
            try
            {
                Do(handler, false, null, null, keyValues);
                return null;
            }
            catch (FaultException ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Bypasses SourceAgent: it opens a channel to the portal URL in this domain's settings and
        /// sends the JSON as it is.
        /// </summary>
        public string Json(string handler, string json)
        {
            string url = ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName];
            var factory = new ChannelFactory<IServicePortal>(BindingFactory.GetBinding(url), new EndpointAddress(url));
            return factory.CreateChannel().JsonRequest(handler, json);
        }
    }

    public class HostTests : IClassFixture<HostFixture>
    {
        readonly HostFixture _host;
        /// <summary>
        /// xUnit builds a new HostTests for each test, so every test gets its own organisation Guid
        /// in the shared database.
        /// </summary>
        readonly string _org = Guid.NewGuid().ToString();
        /// <summary>
        /// Field6 holds the year as text, so the year is compared as a string.
        /// </summary>
        static readonly string Year = DateTime.Now.Year.ToString();

        public HostTests(HostFixture host)
        {
            _host = host;
        }

        /// <summary>
        /// The client's windows call the host on their own thread, one call after another, as 数据同步's 同步 does
        /// (in a task on the window's scheduler); each call comes back with its data.
        /// </summary>
        [Fact]
        public void CallsMadeOnAWindowsThreadComeBack()
        {
            // Points this domain's client settings at the fixture's portal; the entry is removed
            // in finally.
            ClientSetting.Instance.ProxyUrls[SourceAgent.PortalName] = _host.PortalUrl;
            try
            {
                // Creating a Form installs the WinForms synchronization context on this thread,
                // which FromCurrentSynchronizationContext then captures.
                using (new System.Windows.Forms.Form())
                {
                    var calls = Task.Factory.StartNew(() =>
                    {
                        for (int i = 0; i < 10; i++)
                        {
                            // Apart as a user's clicks are: each call then takes up the connection the last one left open.
                            Thread.Sleep(100);
                            var agent = new SourceAgent("UpgradeSource");
                            agent["Action"] = "BaseData";
                            agent["MasterTable"] = "Organization";
                            Assert.Contains("区卫生健康局", agent.Do().Tables["Organization"].Rows.Cast<DataRow>().Select(row => row["CName"]));
                        }
                    }, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.FromCurrentSynchronizationContext());
                    // The task is queued to this thread's message loop. Pumping messages lets it
                    // run, where waiting on it instead would block the thread it needs.
                    while (!calls.IsCompleted)
                        System.Windows.Forms.Application.DoEvents();
                    // Rethrows any assertion that failed inside the task.
                    calls.GetAwaiter().GetResult();
                }
            }
            finally
            {
                ClientSetting.Instance.ProxyUrls.Remove(SourceAgent.PortalName);
            }
        }

        [Fact]
        public void SubmitNumberSourceCountsTheOrganisationsProjectsOfThisYear()
        {
            // Only p1 and p2 count: p3 has another year, p4 another organisation, and p5 is in the
            // plan table.
            _host.Insert("BureauLevelProject", "Guid", "p1", "CorgId", _org, "Field6", Year);
            _host.Insert("BureauLevelProject", "Guid", "p2", "CorgId", _org, "Field6", Year);
            _host.Insert("BureauLevelProject", "Guid", "p3", "CorgId", _org, "Field6", "2000");
            _host.Insert("BureauLevelProject", "Guid", "p4", "CorgId", "other", "Field6", Year);
            _host.Insert("BureauLevelProjectPlan", "Guid", "p5", "CorgId", _org, "Field6", Year);

            var ds = (DataSet)_host.Client.Do("SubmitNumberSource", false, null, null, "Action", "Query", "OrgId", _org);

            // Table 0 counts BureauLevelProject (2), table 1 counts BureauLevelProjectPlan (1),
            // and table 2 gives the year.
            Assert.Equal(2, ds.Tables[0].Rows[0]["Num"]);
            Assert.Equal(1, ds.Tables[1].Rows[0]["Num"]);
            Assert.Equal(Year, ds.Tables[2].Rows[0]["Yearly"]);
        }

        [Fact]
        public void UpgradeSourceGivesTheOrganisationsRecordsWithTheirChildRows()
        {
            _host.Insert("BureauLevelProjectPlan", "Guid", "plan1", "CorgId", _org, "ResearchName", "one");
            _host.Insert("BureauLevelProjectPlan", "Guid", "plan2", "CorgId", _org, "ResearchName", "two");
            _host.Insert("BureauLevelProjectPlan", "Guid", "plan3", "CorgId", "other");
            _host.Insert("ResearchMembers", "Pid", "plan1", "Cname", "a");
            _host.Insert("ResearchMembers", "Pid", "plan1", "Cname", "b");
            _host.Insert("ResearchMembers", "Pid", "plan3", "Cname", "c");
            _host.Insert("AttachFile", "DataId", "plan2", "FileName", "f.pdf");

            var tuples = (Tuple<DataTable, DataTable[]>[])_host.Client.Do("UpgradeSource", true, null, null,
                "Action", "Business", "OrgId", _org, "MasterTable", "BureauLevelProjectPlan");

            // One tuple per master record, each holding one row, in the order the rows were
            // inserted; plan3 of 'other' is left out.
            Assert.Equal(new[] { "one", "two" }, tuples.Select(t => t.Item1.Rows.Cast<DataRow>().Single()["ResearchName"]));
            Assert.All(tuples, t => Assert.Equal("BureauLevelProjectPlan", t.Item1.TableName));
            // Every master record comes with all four child tables, including empty ones.
            Assert.Equal(new[] { "ResearchMembers", "Budget", "YearlyPlan", "AttachFile" }, tuples[0].Item2.Select(t => t.TableName));
            Assert.Equal(new[] { "a", "b" }, tuples[0].Item2[0].Rows.Cast<DataRow>().Select(r => r["Cname"]));
            // plan2 has only its attachment, so the row counts are 0, 0, 0, 1.
            Assert.Equal(new[] { 0, 0, 0, 1 }, tuples[1].Item2.Select(t => t.Rows.Count));
        }

        /// <summary>
        /// The registration gate: a new organisation arrives unapproved whatever it sends, and a saved
        /// organisation keeps the audit state the host stores.
        /// </summary>
        [Fact]
        public void OrgSourceStoresANewOrganisationUnapprovedAndKeepsTheStoredAuditState()
        {
            // Reads the organisation back through UpgradeSource as the client would.
            DataRow Stored()
            {
                var ds = (DataSet)_host.Client.Do("UpgradeSource", false, null, null, "Action", "BaseData", "MasterTable", "Organization");
                return ds.Tables["Organization"].Rows.Cast<DataRow>().Single(row => _org.Equals(row["Guid"]));
            }
            // Posts a one-row Organization table whose Id and IsAudit are whatever the caller
            // sends.
            void Save(string name, int isAudit)
            {
                var table = new DataTable("Organization");
                table.Columns.Add("Id", typeof(int));
                table.Columns.Add("Guid");
                table.Columns.Add("CName");
                table.Columns.Add("IsAudit", typeof(int));
                table.Rows.Add(99, _org, name, isAudit);
                var postSet = new DataSet();
                postSet.Tables.Add(table);
                _host.Client.Do("OrgSource", false, postSet, null, "Action", "Save");
            }

            Save("first", 1);
            // IsAudit 1 was sent, yet 0 is stored: a new organisation arrives unapproved.
            Assert.Equal(new object[] { "first", 0 }, new[] { Stored()["CName"], Stored()["IsAudit"] });

            _host.Approve(_org);
            // After approval, sending IsAudit 0 changes the name but the stored approval stays 1.
            Save("second", 0);
            Assert.Equal(new object[] { "second", 1 }, new[] { Stored()["CName"], Stored()["IsAudit"] });
        }

        [Fact]
        public void UploadDocSourceStoresTheSentFileWithItsRow()
        {
            // The bytes are a serialized map from the client's file path to its content.
            var bytes = ObjectUtil.Serialize(new Dictionary<string, byte[]> { { @"..\Xml\Document\admin\doc.pdf", new byte[] { 1, 2, 3 } } });

            var answer = (Tuple<string, bool>)_host.Client.Do("UploadDocSource", true, null, bytes,
                "Action", "OrgAttachFileUpload", "ProjectId", _org, "MimeType", ".pdf", "OrgFileName", "report.pdf");

            Assert.True(answer.Item2);
            // The file lands under the host's Xml/Document by its name alone; the client's folders
            // are dropped.
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(_host.ServerXml, "Document", "doc.pdf")));
            using (IDbUtil db = DBManager.Build(DataBaseType.OleDb, "Data Source=" + _host.Database))
            {
                var row = db.GetDataTable("SELECT * FROM AttachFile").Rows.Cast<DataRow>().Single(r => "doc.pdf".Equals(r["FileName"]));
                Assert.Equal(new object[] { _org, "report.pdf", ".pdf" }, new[] { row["DataId"], row["OrgFileName"], row["MimeType"] });
            }
        }

        [Fact]
        public void SingInSourceAnswersAJsonRequestWithTheSignedInUser()
        {
            // A raw JSON request, not a SourceAgent call, with admin as the user name.
            var user = (UserInfo)ObjectUtil.DeserializeJson(typeof(UserInfo), _host.Client.Json("SingInSource", "{\"UserName\":\"admin\"}"));

            Assert.True(user.IsAuthenticated);
            Assert.StartsWith("hello,admin-", user.UserName);
        }

        [Theory]
        [InlineData("NoSuchSource", "未注册的数据源：NoSuchSource")]
        [InlineData("UpgradeSource", "没有可同步的数据表：SYS_ADMIN（BaseData）")]
        public void ASourcesErrorReachesTheCaller(string handler, string message)
        {
            // Both calls fail on the host, and the caller receives the source's own message.
            Assert.Equal(message, _host.Client.Error(handler, "Action", "BaseData", "MasterTable", "SYS_ADMIN"));
        }
    }
}
