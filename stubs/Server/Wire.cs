// Stand-in for the JALDETRO SAFE web-service server: the wire format of the client's
// MessageInspector (002), seen from the server side.
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace ServerStandIn
{
    /// <summary>
    /// The payload inside &lt;request&gt;/&lt;response&gt;: gzip + Base64 of the UTF-8 text, then the
    /// MagicSE encryption keyed by the session key. A request payload is the operation element,
    /// followed by ";##;" and the client's time, and preceded by a signature when it is signed.
    /// </summary>
    public static class Wire
    {
        public static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        public static string Seal(string text, string sessionKey)
        {
            return NISCryptoVerification_MagicSE.DataEncrypt(Compress(text), sessionKey);
        }

        public static string Open(string cipherText, string sessionKey)
        {
            return Decompress(NISCryptoVerification_MagicSE.DataDecrypt(cipherText, sessionKey));
        }

        /// <summary>The operation element of a request payload, without signature and time stamp.</summary>
        public static XElement ParseRequestPayload(string payload)
        {
            int stamp = payload.LastIndexOf(";##;", StringComparison.Ordinal);
            if (stamp >= 0)
            {
                payload = payload.Substring(0, stamp);
            }
            int start = payload.IndexOf('<');
            return XElement.Parse(payload.Substring(start));
        }

        /// <summary>The &lt;request&gt; element in the body of a SOAP 1.1 envelope.</summary>
        public static XElement FindRequest(string envelope)
        {
            XDocument document = XDocument.Parse(envelope);
            return document.Descendants().First(e => e.Name.LocalName == "request");
        }

        public static string Envelope(string cipherText)
        {
            XElement envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body", new XElement("response", cipherText)));
            return envelope.ToString(SaveOptions.DisableFormatting);
        }

        public static string Fault(string message)
        {
            XElement envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName),
                new XElement(Soap + "Body",
                    new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:Server"),
                        new XElement("faultstring", message))));
            return envelope.ToString(SaveOptions.DisableFormatting);
        }

        public static string Compress(string text)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(text);
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress, true))
                {
                    zip.Write(buffer, 0, buffer.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decompress(string text)
        {
            using (MemoryStream input = new MemoryStream(Convert.FromBase64String(text)))
            using (GZipStream zip = new GZipStream(input, CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                zip.CopyTo(output);
                return Encoding.UTF8.GetString(output.ToArray());
            }
        }
    }
}
