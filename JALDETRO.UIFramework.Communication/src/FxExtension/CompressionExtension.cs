using System;
using System.Linq;
using System.Text;
using System.IO;
using System.IO.Compression;

namespace JALDETRO.UIFramework.FxExtension
{
    public static class CompressionExtension
    {
        /// <summary>
        /// Compress the string content and encode it with base64
        /// </summary>
        public static String Compress(this string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            MemoryStream ms = new MemoryStream();
            // leaveOpen is true so the memory stream can still be read after the gzip stream is
            // closed. Closing it first writes the gzip footer, without which the output would be
            // cut short.
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
            {
                zip.Write(buffer, 0, buffer.Length);
                zip.Flush();
                zip.Close();
            }

            String s = Convert.ToBase64String(ms.ToArray());

            ms.Close();

            return s;
        }

        /// <summary>
        /// Decompress the string content
        /// </summary>
        public static String Decompress(this string text)
        {
            // Input must be Base64-encoded gzip of UTF-8 text, as Compress produces; other input
            // throws.
            byte[] buffer = Convert.FromBase64String(text);
            MemoryStream ms = new MemoryStream(buffer);

            ms.Position = 0;

            GZipStream zipStream = new GZipStream(ms, CompressionMode.Decompress);
            byte[] data = Read(zipStream);
            String s = Encoding.UTF8.GetString(data);

            return s;
        }

        /// <summary>
        /// Read a stream
        /// </summary>
        private static byte[] Read(Stream stream)
        {
            byte[] buffer = new byte[2048];
            MemoryStream ms = new MemoryStream();

            int read = 2048;
            // Starts positive only so the loop runs at least once; it stops when Read returns 0 at
            // end of stream.
            while (read > 0)
            {
                read = stream.Read(buffer, 0, buffer.Length);
                if (read > 0)
                    ms.Write(buffer, 0, read);
            }

            ms.Flush();
            ms.Close();

            // ToArray still works on a closed MemoryStream.
            return ms.ToArray();
        }
    }
}
