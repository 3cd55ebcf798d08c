using App.Serialization;
using JALDETRO.UIFramework;
using Xunit;

namespace Tests
{
    public class FrameworkCoreTests
    {
        [Fact]
        public void RijndaelCrypt_RoundTrips()
        {
            var crypt = new RijndaelCrypt();
            string cipher = crypt.Encrypt("계좌 1234-5678");
            Assert.NotEqual("계좌 1234-5678", cipher);
            Assert.Equal("계좌 1234-5678", crypt.Decrypt(cipher));
        }

        [Fact]
        public void SplitFormatter_SplitsBySegmentLengths()
        {
            var formatter = new JALDETROSplitFormatter();
            Assert.Equal("123-45-67890", string.Format(formatter, "{0:325}", 1234567890L));
            Assert.Equal("12345678", string.Format(formatter, "{0}", "12345678"));
        }

        [Fact]
        public void StringCompression_RoundTripsThroughGzipBase64()
        {
            string text = new string('가', 500) + "abc";
            string packed = text.Compress();
            Assert.True(packed.Length < text.Length);
            Assert.Equal(text, packed.Decompress());
        }
    }
}
