using System.IO;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// What a module's tag file ("name@base64(ETag)@ticks@.eTag") says about the last download.
    /// </summary>
    public class ETagInfo
    {
        public string Name { get; set; }

        public string ETag { get; set; }

        public string LastModidate { get; set; }

        public FileInfo ETagFile { get; set; }
    }
}
