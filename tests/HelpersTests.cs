using System;
using System.IO;
using App.Drawing;
using App.Serialization;
using Xunit;

namespace Tests
{
    /// <summary>001 helpers (job 11).</summary>
    public class HelpersTests
    {
        [Serializable]
        public class Sample
        {
            public string Name;
            public int Count;
        }

        [Fact]
        public void SerializationHelper_RoundTripsThroughXmlFileAndBinary()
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

            byte[] data = SerializationHelper.SerializeBinary(new Sample { Name = "a", Count = 7 });
            Assert.Equal(7, SerializationHelper.DeserializeBinary<Sample>(data).Count);
        }

        [Fact]
        public void RoundedRectangle_RoundsOnlyTheCornerAsked()
        {
            var path = RoundedRectangle.CreatePath(0, 0, 100, 50, 10, RoundedRectangle.Corners.BottomLeft);
            Assert.False(path.IsVisible(1, 49));
            Assert.True(path.IsVisible(99, 49));
        }
    }
}
