using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.DataModel.Properties;
using JALDETRO.UIFramework.Infrastructure.Properties;
using JALDETRO.UIFramework.Infrastructure.Sqlite;
using Unity;
using Xunit;

namespace Tests
{
    /// <summary>Framework core (003) under Mono.</summary>
    public class FrameworkCoreTests
    {
        private static readonly string BaseDir = AppDomain.CurrentDomain.BaseDirectory;

        [Fact]
        public void RijndaelAndAesCrypt_RoundTrip()
        {
            var crypt = new RijndaelCrypt();
            string cipher = crypt.Encrypt("계좌 1234-5678");
            Assert.NotEqual("계좌 1234-5678", cipher);
            Assert.Equal("계좌 1234-5678", crypt.Decrypt(cipher));

            cipher = CryptoService.AESEncrypt256("<설정 값=\"1\"/>");
            Assert.NotEqual("<설정 값=\"1\"/>", cipher);
            Assert.Equal("<설정 값=\"1\"/>", CryptoService.AESDecrypt256(cipher));
            Assert.Equal(Encoding.Unicode.GetBytes("<설정 값=\"1\"/>"), CryptoService.AESDecrypt256B(cipher));
        }

        [Fact]
        public void CompressionExtension_RoundTripsThroughGzipBase64()
        {
            string text = new string('가', 500) + "abc";
            string packed = text.Compress();
            Assert.True(packed.Length < text.Length);
            Assert.Equal(text, packed.Decompress());
        }

        [Fact]
        public void ProgramSettingsStore_CreatesInsertsReplacesLoadsAndVacuums()
        {
            string db = Path.Combine(BaseDir, "JALDETROProgram.db3");
            File.Delete(db);

            SQLiteHelper.Instance.SetDynamicControlSampleInsert();
            var rows = SQLiteHelper.Instance.GetDynamicControlLoadingData(null, "JALDETRO.SAFE.BCB.BCAP.BizfnMngBr.UC02");
            Assert.Equal(10000, rows.Select(r => r.Program_Id).Distinct().Count());
            Assert.Equal("레이아웃 저장기능", rows[0].Etc);

            // A second save of the same program control replaces its row.
            var again = typeof(JALDETROProgramSetting).GetProperties().ToDictionary(p => "@" + p.Name, p => (string)p.GetValue(rows[7]));
            again["@Etc"] = "다시 저장";
            SQLiteManagerHelper.Instance.SqliteManager.BulkExecuteNonQuery(SQLiteQuery.Instance.DynaminContolInsert(), new List<Dictionary<string, string>> { again });
            Assert.Equal("다시 저장", Assert.Single(SQLiteHelper.Instance.GetDynamicControlLoadingData(rows[7].Program_Id, null)).Etc);

            long full = new FileInfo(db).Length;
            SQLiteManagerHelper.Instance.SqliteManager.ExecuteNonQuery("DELETE FROM Tb_Program", null);
            SQLiteHelper.Instance.CompressSqlite();
            Assert.True(new FileInfo(db).Length < full);
        }

        [Fact]
        public void ProfileCatalog_LoadsAndFindsTheLocalModuleOfAViewKey()
        {
            var catalog = new ProfileCatalogManager();
            catalog.Load(Path.Combine(BaseDir, "Data", "Core", "ProfileCatalog.xml"));
            Directory.CreateDirectory(Path.Combine(BaseDir, "Modules"));
            File.WriteAllText(Path.Combine(BaseDir, "Modules", "Sample.Orders.dll"), "");

            ModuleT module = catalog.GetModule("SampleOrdersOrderDetailViewModel");

            Assert.Equal("Sample.Orders", module.ModuleName);
            Assert.Equal(Path.Combine(BaseDir, "Modules", "Sample.Orders.dll"), module.ModuleFilePath);
            Assert.Equal("Sample.Orders.OrderDetail", module.GetView("SampleOrdersOrderDetailViewModel").ViewTypeFullName);
            Assert.Contains(catalog.GetModules(), m => m.ModuleName == "JALDETRO.UIFramework.UI");
            Assert.Throws<InvalidOperationException>(() => catalog.GetModule("NoSuchViewModel"));
        }

        public class SampleModule : ModuleBase
        {
            public override string ModuleMetadata
            {
                get { return "<Module CodeGroupName=\"Sample\"><ViewModel Key=\"SampleModuleViewModel\" ViewTypeFullName=\"Sample.View\" /></Module>"; }
            }
        }

        [Fact]
        public void Module_RegistersItsProfileThroughTheInjectedCatalog()
        {
            var catalog = new ProfileCatalogManager();
            catalog.Load(Path.Combine(BaseDir, "no-such-catalog.xml"));
            var container = new UnityContainer();
            container.RegisterInstance<IProfileCatalogManager>(catalog);

            container.Resolve<SampleModule>().Initialize();

            Assert.Equal("Tests", catalog.GetModules().Single(m => m.GetView("SampleModuleViewModel") != null).ModuleName);
        }

        [Fact]
        public void ETagCache_DownloadsTheModuleThenReusesIt()
        {
            byte[] module = Encoding.UTF8.GetBytes("MZ sample module");
            int fullResponses = 0;
            using (var server = Serve(context =>
            {
                if (context.Request.Headers["If-None-Match"] == "\"v1\"")
                {
                    context.Response.StatusCode = 304;
                    return;
                }
                fullResponses++;
                context.Response.AddHeader("ETag", "\"v1\"");
                using (var gzip = new GZipStream(context.Response.OutputStream, CompressionMode.Compress))
                    gzip.Write(module, 0, module.Length);
            }))
            {
                string dir = NewTempDir();
                string url = server.Url + "/Sample.dll.gz";

                string first = ETagCacheMgr.Get(url, dir, "Sample.dll.gz");
                string second = ETagCacheMgr.Get(url, dir, "Sample.dll.gz");

                Assert.Equal(Path.Combine(dir, "modules", "Sample.dll"), first);
                Assert.Equal(first, second);
                Assert.Equal(module, File.ReadAllBytes(second));
                Assert.Equal(1, fullResponses);
                Assert.Empty(Directory.GetFiles(Path.Combine(dir, "modules"), "*.gz"));
            }
        }

        /// <summary>An archive that does not unpack fails the call and leaves no tag, so the next call fetches the module again.</summary>
        [Fact]
        public void ETagCache_ArchiveThatDoesNotUnpackIsFetchedAgain()
        {
            byte[] module = Encoding.UTF8.GetBytes("MZ sample module");
            int requests = 0;
            using (var server = Serve(context =>
            {
                context.Response.AddHeader("ETag", "\"v1\"");
                // The first reply carries the module unpacked.
                if (++requests == 1)
                {
                    context.Response.OutputStream.Write(module, 0, module.Length);
                    return;
                }
                using (var gzip = new GZipStream(context.Response.OutputStream, CompressionMode.Compress))
                    gzip.Write(module, 0, module.Length);
            }))
            {
                string dir = NewTempDir();
                string url = server.Url + "/Sample.dll.gz";

                Assert.Throws<IOException>(() => ETagCacheMgr.Get(url, dir, "Sample.dll.gz"));
                Assert.Equal(module, File.ReadAllBytes(ETagCacheMgr.Get(url, dir, "Sample.dll.gz")));
                Assert.Equal(2, requests);
            }
        }

        [Fact]
        public void ETagCache_FailedDownloadThrows()
        {
            using (var server = Serve(context => context.Response.StatusCode = 404))
            {
                var e = Assert.Throws<WebException>(() => ETagCacheMgr.Get(server.Url + "/Missing.dll.gz", NewTempDir(), "Missing.dll.gz"));
                Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)e.Response).StatusCode);
            }
        }

        /// <summary>As a program reads its machine settings: the first read writes the file, a reload reads it back.</summary>
        private static void LoadMachineSettings()
        {
            PerMachineSettings.Default.Reload();
            AppDomain.CurrentDomain.SetData("result", PerMachineSettings.Default.ApplicationConfigFilePath);
        }

        [Fact]
        public void MachineSettings_SaveWritesAnEncryptedFileThatReloads()
        {
            string dir = NewTempDir();
            string appDir = Path.Combine(dir, "bin");
            Directory.CreateDirectory(appDir);
            string file = Path.Combine(dir, "1272019.config.xml");

            // The settings file sits in the parent of the entry executable's folder.
            Assert.Equal(file, MultiprocessTests.RunBesideEntryExe(appDir, LoadMachineSettings));

            Assert.DoesNotContain("MachineSettingsT", File.ReadAllText(file));
            Assert.Contains("MachineSettingsT", CryptoService.AESDecrypt256(File.ReadAllText(file)));
            Assert.False(File.Exists(file + ".bak"));
        }

        [Fact]
        public void TimeSync_ReadsTheServersBase64Time()
        {
            using (var server = Serve(context =>
            {
                byte[] body = Encoding.UTF8.GetBytes(Convert.ToBase64String(Encoding.UTF8.GetBytes("20240229235958123")));
                context.Response.OutputStream.Write(body, 0, body.Length);
            }))
            {
                string timeUrl = Settings.Default.SERVER_TIMEPARAM_URL;
                Settings.Default.SERVER_TIMEPARAM_URL = server.Url + "/ServerTime?server={0}";
                try
                {
                    DateTime expected = new DateTime(2024, 2, 29, 23, 59, 58, 123);
                    Assert.Equal(expected, TimeSync.GetServerTime());
                    Assert.Equal(expected, CommunicationData.AppDateTime);
                }
                finally
                {
                    Settings.Default.SERVER_TIMEPARAM_URL = timeUrl;
                }
            }
        }

        private static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>A loopback HTTP server on a free port answering every request with handler.</summary>
        private sealed class LoopbackServer : IDisposable
        {
            private readonly HttpListener listener = new HttpListener();

            public LoopbackServer(Action<HttpListenerContext> handler)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
                Url = "http://127.0.0.1:" + port;
                listener.Prefixes.Add(Url + "/");
                listener.Start();
                new Thread(() =>
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context;
                        try { context = listener.GetContext(); }
                        catch (Exception) { return; }
                        handler(context);
                        context.Response.Close();
                    }
                }) { IsBackground = true }.Start();
            }

            public string Url { get; private set; }

            public void Dispose()
            {
                listener.Close();
            }
        }

        private static LoopbackServer Serve(Action<HttpListenerContext> handler)
        {
            return new LoopbackServer(handler);
        }
    }
}
