using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using App.Drawing;
using App.Serialization;
using App.Xml;
using Xunit;

namespace Tests
{
    /// <summary>001 helpers (job 11) and the component check (job 12).</summary>
    public class HelpersTests
    {
        [Serializable]
        public class Sample
        {
            public string Name;
            public int Count;
        }

        [Fact]
        public void SerializationHelper_XmlRoundTripsThroughStringAndFile()
        {
            var value = new Sample { Name = "계좌", Count = 3 };
            Sample back = SerializationHelper.DeserializeXml<Sample>(SerializationHelper.Serialize(value));
            Assert.Equal("계좌", back.Name);
            Assert.Equal(3, back.Count);

            string path = Path.GetTempFileName();
            try
            {
                SerializationHelper.SaveToFile(path, value);
                Assert.Equal("계좌", SerializationHelper.LoadFromFile<Sample>(path).Name);
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void SerializationHelper_BinaryRoundTrips()
        {
            byte[] data = SerializationHelper.SerializeBinary(new Sample { Name = "a", Count = 7 });
            Assert.Equal(7, SerializationHelper.DeserializeBinary<Sample>(data).Count);
        }

        // SelectElements is the class's query (private; nothing in 001 calls it yet).
        private static List<XElement> Select(XElement root, string path)
        {
            MethodInfo select = typeof(BracketedPathParser).GetMethod("SelectElements", BindingFlags.NonPublic | BindingFlags.Static);
            return (List<XElement>)select.Invoke(null, new object[] { root, path, null });
        }

        private static XElement LoadMenus()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<menus><menu><program>A</program></menu><menu><program>B</program></menu><folder/></menus>");
                return XDocument.Load(path).Root;
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void BracketedPathParser_SelectsEveryBracketedPart()
        {
            List<XElement> found = Select(LoadMenus(), "[[menu/program][folder]]");
            Assert.Equal(new[] { "A", "B", "" }, found.ConvertAll(e => e.Value).ToArray());
            Assert.Equal("folder", found[2].Name.LocalName);
        }

        [Fact]
        public void BracketedPathParser_UnclosedBracketIsRejected()
        {
            var error = Assert.Throws<TargetInvocationException>(() => Select(LoadMenus(), "[[menu][[[program]]"));
            Assert.IsType<FormatException>(error.InnerException);
        }

        [Fact]
        public void MemoryMonitor_IsAboveLimitOnlyOverTheLimit()
        {
            Assert.False(MemoryMonitor.IsMemoryAboveLimit());
            byte[] block = new byte[1400L * 1000 * 1000];
            for (long i = 0; i < block.LongLength; i += 4096)
                block[i] = 1;   // touch every page so it counts in the working set
            Assert.True(MemoryMonitor.IsMemoryAboveLimit());
            GC.KeepAlive(block);
            block = null;
            GC.Collect();
        }

        [Fact]
        public void RoundedRectangle_RoundsOnlyTheCornerAsked()
        {
            var path = RoundedRectangle.CreatePath(0, 0, 100, 50, 10, RoundedRectangle.Corners.BottomLeft);
            Assert.False(path.IsVisible(1, 49));
            Assert.True(path.IsVisible(99, 49));
        }

        [Fact]
        public void RegistryReader_MissingClassesRootKeyGivesEmpty()
        {
            MethodInfo read = typeof(FileTrust.RegistryReader).GetMethod("ReadClassesRootValue", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(string.Empty, read.Invoke(null, new object[] { "INIS64.NoSuchClass", "Version" }));
        }

        [Fact]
        public void TrustVerifiers_ReachWinVerifyTrust_WhichIsMissingHere()
        {
            // Everything up to the wintrust.dll call runs; that call has no library off Windows.
            string file = typeof(HelpersTests).Assembly.Location;
            Assert.Throws<DllNotFoundException>(() => FileTrust.TrustVerifier.VerifyFile(file));
            MethodInfo verify = typeof(FileTrust.RegistryReader).Assembly.GetType("App.Trust.TrustVerifier").GetMethod("Verify");
            var error = Assert.Throws<TargetInvocationException>(() => verify.Invoke(null, new object[] { file }));
            Assert.IsType<DllNotFoundException>(error.InnerException);
        }
    }
}
