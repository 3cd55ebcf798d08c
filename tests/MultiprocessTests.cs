using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;
using System.Text;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Multi-process hosting (004): the common-code file reader and the worker pool's rules that
    /// need no worker.
    /// </summary>
    public class MultiprocessTests
    {
        // Columns as CommonCodeDatabaseProvider reads them: value, code id, name, short name, higher
        // code, higher value, -, usable, order.
        private const string CodeRows =
            "01~/ACCT_TP~/위탁~/위탁~/~/~/~/Y~/1\n" +
            "02~/ACCT_TP~/저축~/저축~/~/~/~/N~/2\n" +
            "A~/BANK_CD~/은행~/은행~/ACCT_TP~/01~/~/Y~/1\n";

        private static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "mp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Runs action in a new AppDomain whose entry executable is an empty one in dir (the test
        /// domain has no entry assembly), and returns what the action left in the domain's data.
        /// </summary>
        internal static object RunBesideEntryExe(string dir, CrossAppDomainDelegate action)
        {
            var assembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName("EntryHost"), AssemblyBuilderAccess.Save, dir);
            var type = assembly.DefineDynamicModule("EntryHost", "EntryHost.exe").DefineType("Program", TypeAttributes.Public | TypeAttributes.Abstract | TypeAttributes.Sealed);
            var main = type.DefineMethod("Main", MethodAttributes.Public | MethodAttributes.Static, typeof(void), Type.EmptyTypes);
            main.GetILGenerator().Emit(OpCodes.Ret);
            type.CreateType();
            assembly.SetEntryPoint(main, PEFileKinds.ConsoleApplication);
            assembly.Save("EntryHost.exe");

            var domain = AppDomain.CreateDomain("EntryHost", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.ExecuteAssembly(Path.Combine(dir, "EntryHost.exe"));
                domain.DoCallBack(action);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static string[][] ReadAll(CSVManager manager)
        {
            return manager.Rows().Select(r => r.ColumnData).ToArray();
        }

        /// <summary>As CommonCodeDatabaseProvider reads the codes: twice, rewinding the shared reader.</summary>
        private static void ReadCodesTwice()
        {
            var manager = new CSVManager("MetaCodeDetail.data", "~/", Encoding.UTF8);
            string[][] first = ReadAll(manager);
            CSVManager.Reader.BaseStream.Position = 0;
            string[][] second = ReadAll(manager);
            AppDomain.CurrentDomain.SetData("result", first.Concat(second).ToArray());
        }

        private static void ReadCodesOrError()
        {
            try
            {
                AppDomain.CurrentDomain.SetData("result", ReadAll(new CSVManager("MetaCodeDetail.data", "~/", Encoding.UTF8)));
            }
            catch (Exception ex)
            {
                AppDomain.CurrentDomain.SetData("result", ex.GetType().Name);
            }
        }

        [Fact]
        public void CsvManager_ReadsRowsAndColumnsOfGzipDataBesideTheEntryExe_AgainAfterRewind()
        {
            string dir = NewTempDir();
            try
            {
                using (var file = File.Create(Path.Combine(dir, "MetaCodeDetail.data")))
                using (var gzip = new GZipStream(file, CompressionMode.Compress))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(CodeRows);
                    gzip.Write(bytes, 0, bytes.Length);
                }

                var rows = (string[][])RunBesideEntryExe(dir, ReadCodesTwice);

                Assert.Equal(6, rows.Length);
                Assert.Equal(new[] { "A", "BANK_CD", "은행", "은행", "ACCT_TP", "01", "", "Y", "1" }, rows[2]);
                Assert.Equal(new[] { "01", "02" }, rows.Take(3).Where(r => r[1] == "ACCT_TP").Select(r => r[0]));
                Assert.Equal("저축", rows[4][2]);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void CsvManager_FallsBackToPlainCsv_AndThrowsWhenNeitherExists()
        {
            string dir = NewTempDir();
            string empty = NewTempDir();
            try
            {
                File.WriteAllText(Path.Combine(dir, "MetaCodeDetail.csv"), CodeRows, Encoding.UTF8);
                Assert.Equal(3, ((string[][])RunBesideEntryExe(dir, ReadCodesOrError)).Length);

                Assert.Equal("FileNotFoundException", RunBesideEntryExe(empty, ReadCodesOrError));
            }
            finally
            {
                Directory.Delete(dir, true);
                Directory.Delete(empty, true);
            }
        }

        private static WorkerProxy AddWorker(Process process, string viewKey, bool inUse)
        {
            var context = new WorkerContext { ProcessId = process.Id };
            if (viewKey != null)
            {
                context.ViewContext = new ViewContext { ViewKey = viewKey };
            }
            var worker = new WorkerProxy(context, process, null) { IsInUse = inUse };
            WorkerProxyPool.Instance.Add(worker);
            return worker;
        }

        [Fact]
        public void WorkerPool_HandsOutAnIdleWorkerOfTheViewOnce_AndDisposeEndsTheWorkers()
        {
            var ended = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false });
            ended.WaitForExit();
            var busy = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            var idle = Process.Start(new ProcessStartInfo("sleep", "60") { UseShellExecute = false });
            try
            {
                AddWorker(ended, "BCM_A", false);
                AddWorker(busy, "BCM_A", true);
                WorkerProxy idleWorker = AddWorker(idle, "BCM_A", false);

                Assert.Null(WorkerProxyPool.Instance.GetFreeWorkerOf("BCM_B"));
                Assert.Same(idleWorker, WorkerProxyPool.Instance.GetFreeWorkerOf("BCM_A"));
                Assert.Null(WorkerProxyPool.Instance.GetFreeWorkerOf("BCM_A"));

                // Leaving the tab without disposing gives the worker back with its view.
                idleWorker.Dispose(false);
                Assert.Same(idleWorker, WorkerProxyPool.Instance.GetFreeWorkerOf("BCM_A"));

                WorkerProxyPool.Instance.Dispose();
                Assert.True(busy.WaitForExit(5000));
                Assert.True(idle.WaitForExit(5000));
                Assert.Null(WorkerProxyPool.Instance.GetFreeWorkerOf("BCM_A"));
            }
            finally
            {
                foreach (var p in new[] { busy, idle })
                {
                    if (!p.HasExited) p.Kill();
                }
            }
        }

        /// <summary>Main answers a worker's GetCommunicationContext; the channel carries the reply as its data contract.</summary>
        private static void AnswerAsMain()
        {
            CommunicationData.SharedCookie = "JSESSIONID=main";
            CommunicationData.SwitchUserAccs = ChangeAuthorityDiv.Business;
            CommunicationData.UserLoginType = LoginType.Save;
            var reply = new MemoryStream();
            new DataContractSerializer(typeof(CommunicationContext)).WriteObject(reply, new WorkerToMainCommand().GetCommunicationContext());
            AppDomain.CurrentDomain.SetData("result", reply.ToArray());
        }

        /// <summary>The worker takes main's reply into its own CommunicationData.</summary>
        private static void TakeAsWorker()
        {
            var reply = new MemoryStream((byte[])AppDomain.CurrentDomain.GetData("reply"));
            ((CommunicationContext)new DataContractSerializer(typeof(CommunicationContext)).ReadObject(reply)).Apply();
            AppDomain.CurrentDomain.SetData("result", CommunicationData.SharedCookie + "/" + CommunicationData.SwitchUserAccs + "/" + CommunicationData.UserLoginType);
        }

        /// <summary>Runs action in an AppDomain of its own (a process apart) given the reply, and returns what it left.</summary>
        private static object InOwnDomain(CrossAppDomainDelegate action, object reply)
        {
            var domain = AppDomain.CreateDomain("Process", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory });
            try
            {
                domain.SetData("reply", reply);
                domain.DoCallBack(action);
                return domain.GetData("result");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void Worker_TakesMainsSessionAuthorityAndLoginType()
        {
            object reply = InOwnDomain(AnswerAsMain, null);
            Assert.Equal("JSESSIONID=main/Business/Save", InOwnDomain(TakeAsWorker, reply));
        }
    }
}
