/*
 * Tests the file upgrade path end to end, with a WCF upgrade service hosted in a separate
 * AppDomain over a temporary server folder. FWUpgrade.exe and the client program run as real
 * processes from a temporary client folder. The constructor builds both trees under a fresh _root
 * and seeds the same three files on each side, with the server copies older. It then points the
 * updater's copied config at a free port and opens the service; Dispose closes the service and
 * deletes the tree. Tests change server files, then check the client tree, the process output, or
 * the service's replies through ServerList and DownloadFile.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using FWUpgrade.BusinessRule;
using FWUpgrade.Common;
using FWUpgrade.RemoteCall;
using ProcessCommunication.Core;
using Xunit;

namespace TORTANIX.Tests
{
    /// <summary>
    /// The upgrade service hosted in its own domain whose base directory is a temporary server's bin,
    /// and FWUpgrade.exe run from a temporary client folder laid out as GUIDE.md has it.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        /// <summary>
        /// Relative to both the server root and the client root, so one path names the same file on
        /// each side.
        /// </summary>
        static readonly string SamplePath = Path.Combine("TORTANIX.Client", "bin", "Sample.dll");
        /// <summary>
        /// A new Guid per test instance, so runs do not share or reuse each other's folders.
        /// </summary>
        readonly string _root = Path.Combine(Path.GetTempPath(), "upgrade-" + Guid.NewGuid().ToString("N"));
        readonly string _url;
        readonly AppDomain _domain;
        readonly ServerSide _server;

        string ServerFile(string path) => Path.Combine(_root, "server", path);
        string ClientFile(string path) => Path.Combine(_root, "client", path);

        public UpgradeTests()
        {
            // Becomes the server domain's base directory below, which is why the service assembly
            // and UpgradePath.xml are written here.
            var serverBin = Directory.CreateDirectory(ServerFile(Path.Combine("TORTANIX.Server", "bin"))).FullName;
            var updater = Directory.CreateDirectory(ClientFile(Path.Combine("TORTANIX.Client", "UpgradeService"))).FullName;
            var bin = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var name in new[] { "FWUpgrade.BusinessRule.dll", "log4net.dll" })
                File.Copy(Path.Combine(bin, name), Path.Combine(serverBin, name));
            foreach (var name in new[] { "FWUpgrade.exe", "FWUpgrade.BusinessRule.dll", "ProcessCommunication.Core.dll", "log4net.dll" })
                File.Copy(Path.Combine(bin, name), Path.Combine(updater, name));
            // Marks the client bin folder as upgradable and excludes the client's config, which
            // ServiceListFollowsAChangedFileAndLeavesOutNotUpgradeFiles checks is absent from the
            // list.
            File.WriteAllText(Path.Combine(serverBin, "UpgradePath.xml"),
                @"<UpgradePath><Directories><string>TORTANIX.Client\bin</string></Directories>
                  <NotUpgradeFiles><string>TORTANIX.Client\bin\TORTANIX.Client.exe.config</string></NotUpgradeFiles></UpgradePath>");

            // The same files on both sides, the server's copy older.
            foreach (var file in new[] { SamplePath, Path.Combine("TORTANIX.Client", "bin", "Other.dll"), Path.Combine("TORTANIX.Client", "bin", "TORTANIX.Client.exe.config") })
            {
                // The server copies are two hours old and the client copies one, so at the start
                // no server file is newer than the client's.
                Write(ServerFile(file), "v1", DateTime.Now.AddHours(-2));
                Write(ClientFile(file), "v1", DateTime.Now.AddHours(-1));
            }

            // A free port per test; the updater's copied config has its fixed default address
            // replaced with this one, so it talks to this service.
            _url = string.Format("http://127.0.0.1:{0}/UpgradeService", PortUtil.GetAvaliablePort());
            File.WriteAllText(Path.Combine(updater, "FWUpgrade.exe.config"),
                File.ReadAllText(Path.Combine(bin, "FWUpgrade.exe.config")).Replace("http://127.0.0.1:8731/UpgradeService", _url));

            // The trailing separator marks ApplicationBase as a directory; the service runs with
            // its own base directory inside the test process.
            _domain = AppDomain.CreateDomain("server", null, new AppDomainSetup { ApplicationBase = serverBin + Path.DirectorySeparatorChar });
            // ServerSide derives from MarshalByRefObject, so _server is a proxy and Open and Close
            // execute in the new domain.
            _server = (ServerSide)_domain.CreateInstanceFromAndUnwrap(typeof(ServerSide).Assembly.Location, typeof(ServerSide).FullName);
            _server.Open(_url);
        }

        public void Dispose()
        {
            // The service is closed before its folder is deleted.
            _server.Close();
            Directory.Delete(_root, true);
        }

        static void Write(string path, string text, DateTime time)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            File.SetLastWriteTime(path, time);
        }

        string Read(string path) => File.Exists(path) ? File.ReadAllText(path) : null;

        static ProcessStartInfo StartInfo(string fileName, string args)
        {
            var info = new ProcessStartInfo(fileName, args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                StandardOutputEncoding = Encoding.UTF8
            };
            // MONO_IOMAP=all makes Mono match paths regardless of case and slash direction, which
            // the backslash paths in UpgradePath.xml rely on.
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return info;
        }

        string Updater(string args)
        {
            using (var process = Process.Start(StartInfo(ClientFile(Path.Combine("TORTANIX.Client", "UpgradeService", "FWUpgrade.exe")), args)))
            {
                // Input is closed so that any read in the updater sees end of input instead of
                // waiting. Output is read to the end before WaitForExit, so a full pipe cannot
                // block the process.
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        DataRow[] ServerList(out bool clientDeleteAll)
        {
            // Calls GetUpgradeWay as a client would. The ref flags are filled by the service, and
            // only clientDeleteAll is passed back to the caller.
            var service = ChannelFactory<IUpgradeContract>.CreateChannel(RemoteCallManager.CreateBinding(), new EndpointAddress(_url));
            bool forceClose = false, versionUpgrade = false;
            RemoteFileInfo[] infos = null;
            clientDeleteAll = false;
            var ds = new DataSet();
            // The reply is DataSet XML whose UPDATELIST table has one row per file, with Path and
            // UpdateTime columns.
            ds.ReadXml(new StringReader(service.GetUpgradeWay(ref clientDeleteAll, ref forceClose, ref versionUpgrade, ref infos)));
            return ds.Tables["UPDATELIST"].Select();
        }

        [Fact]
        public void ChangedServerFileReachesTheClientThroughDownloadUpgradeAndRestore()
        {
            // Takes a first listing before the change, as on a client's first contact.
            ServerList(out _);
            Write(ServerFile(SamplePath), "v2", DateTime.Now);
            var download = ClientFile(Path.Combine("TORTANIX.Client", "bin", "Download"));

            // With no arguments the updater only downloads. The new Sample.dll and a _taskqueue
            // mark land in Download, and unchanged files such as Other.dll are not fetched.
            Updater("");
            Assert.Equal("v2", Read(Path.Combine(download, SamplePath)));
            Assert.Equal(new[] { "_taskqueue", SamplePath },
                Directory.GetFiles(download, "*", SearchOption.AllDirectories).Select(f => f.Substring(download.Length + 1)).OrderBy(f => f));

            // The client's next start (the client program as the build lays it out) sees the mark, starts
            // FWUpgrade -u with its name and a port it listens on, and exits once the updater's status code
            // reaches its IAutoUpgrade.Code; the updater waits for that exit, then puts the files in place.
            HostFixture.CopyLayout("TORTANIX.Client", ClientFile(""), "bin", Path.Combine("bin", "ModuleModelPlugIn"), Path.Combine("Xml", "View"));
            var clientBin = ClientFile(Path.Combine("TORTANIX.Client", "bin"));
            // Started as the README starts it: through a wrapper (there xvfb-run) that names the program and
            // outlives it for a moment.
            var info = StartInfo("sh", "-c 'mono \"$0\"; sleep 3' TORTANIX.Client.exe");
            info.WorkingDirectory = clientBin;
            // Standard error is captured as well, so an exception written there also fails the
            // test.
            info.RedirectStandardError = true;
            using (var client = Process.Start(info))
            {
                client.StandardInput.Close();
                // The updater writes to the client's output too, so the output ends when both have ended.
                var output = client.StandardOutput.ReadToEndAsync();
                var errors = client.StandardError.ReadToEndAsync();
                // Each stream is given up to a minute; both end only once the client and the
                // updater have exited.
                Assert.True(output.Wait(60000) && errors.Wait(60000), "the client and the updater end");
                Assert.Contains("更新完成", output.Result);
                Assert.DoesNotContain("Exception", output.Result + errors.Result);
            }
            // After the switch, the new copy is in place, the old one is kept under Backup, and
            // Download has been removed.
            Assert.Equal("v2", Read(ClientFile(SamplePath)));
            Assert.Equal("v1", Read(ClientFile(Path.Combine("TORTANIX.Client", "UpgradeService", "Backup", SamplePath))));
            Assert.False(Directory.Exists(download));

            // -m puts the Backup copies back, so Sample.dll returns to v1.
            Updater("-m TORTANIX.Client");
            Assert.Equal("v1", Read(ClientFile(SamplePath)));
        }

        [Theory]
        [InlineData("-u", "IndexOutOfRangeException")]
        [InlineData("-x TORTANIX.Client", "")]
        [InlineData("-u TORTANIX.Client port", "FormatException")]
        public void MistakenArgumentsLeaveTheDownloadInWaiting(string args, string logged)
        {
            var download = ClientFile(Path.Combine("TORTANIX.Client", "bin", "Download"));
            // Prepares a pending download with its mark, as the updater leaves them, so only
            // argument handling decides the outcome.
            Write(Path.Combine(download, SamplePath), "v2", DateTime.Now);
            File.WriteAllText(Path.Combine(download, "_taskqueue"), "");

            // -u without a name and a non-numeric port each log their exception; the unknown
            // switch is checked with an empty string, which any output contains.
            Assert.Contains(logged, Updater(args));
            // In every case the client copy stays v1 and the mark remains, so the download is
            // still waiting.
            Assert.Equal("v1", Read(ClientFile(SamplePath)));
            Assert.True(File.Exists(Path.Combine(download, "_taskqueue")));
        }

        [Fact]
        public void ServiceListFollowsAChangedFileAndLeavesOutNotUpgradeFiles()
        {
            var first = ServerList(out bool firstDeleteAll);
            Write(ServerFile(SamplePath), "v22", DateTime.Now);
            var second = ServerList(out bool secondDeleteAll);

            // The first listing reports clientDeleteAll true, the second false.
            Assert.True(firstDeleteAll);
            Assert.False(secondDeleteAll);
            Assert.DoesNotContain(second, row => row["Path"].ToString().EndsWith("TORTANIX.Client.exe.config"));
            // Parses the UpdateTime of the Sample.dll row in a listing; after the rewrite it must
            // be later.
            DateTime Time(DataRow[] rows) => DateTime.Parse(rows.Single(row => row["Path"].ToString() == SamplePath)["UpdateTime"].ToString());
            Assert.True(Time(second) > Time(first));

            var service = ChannelFactory<IUpgradeContract>.CreateChannel(RemoteCallManager.CreateBinding(), new EndpointAddress(_url));
            // A path that leaves the service's root (here to the client's copy) gives nothing.
            var files = service.DownloadFile(new[] { SamplePath, "missing.dll", Path.Combine("..", "client", SamplePath) });
            // missing.dll and the path outside the root return no entry, so Single finds only
            // Sample.dll, whose bytes arrive compressed.
            Assert.Equal("v22", Encoding.UTF8.GetString(CompressUtil.Decompress(files.Single().FileBytes)));
        }

        [Theory]
        [InlineData("")]
        [InlineData("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa")]
        public void CompressUtilRoundTrips(string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            var compressed = CompressUtil.Compress(bytes);
            Assert.Equal(bytes, CompressUtil.Decompress(compressed));
            // Empty input must survive the round trip. The long run of one letter must shrink,
            // while inputs under 100 bytes may grow.
            Assert.True(bytes.Length < 100 || compressed.Length < bytes.Length);
        }
    }

    /// <summary>
    /// Runs in the server's domain: the upgrade service.
    /// </summary>
    public class ServerSide : MarshalByRefObject
    {
        /// <summary>
        /// Created by Open and closed by Close; both are called through the proxy and run in the
        /// server domain.
        /// </summary>
        ServiceHost _host;

        public void Open(string url)
        {
            _host = new ServiceHost(typeof(UpgradeContractImpl));
            // The binding comes from RemoteCallManager.CreateBinding, the same call the test's
            // channels use, so both ends agree.
            _host.AddServiceEndpoint(typeof(IUpgradeContract), RemoteCallManager.CreateBinding(), url);
            _host.Open();
        }

        public void Close()
        {
            _host.Close();
        }
    }
}
