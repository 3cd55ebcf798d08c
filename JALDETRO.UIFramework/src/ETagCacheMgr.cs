/*
 * Fetches one file over HTTP into a local cache, using a marker file under localpath\eTag to send
 * If-None-Match and If-Modified-Since so an unchanged file is not transferred again. The marker
 * holds no content; its name carries the state as filename@Base64 ETag@Last-Modified ticks@.eTag.
 * Get reads the marker, downloads into localpath\modules and gunzips the download through
 * UnZipFile. After a 200 or a 304 it replaces the marker and deletes compressed leftovers. The
 * eTag and lastMod fields are static, so Get writes to a pair shared by all callers, and the
 * returned path is the unpacked file with .gz removed.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.IO.Compression;

namespace JALDETRO.UIFramework
{
    public class ETagCacheMgr
    {
        #region variable
        /// <summary>
        /// Static and shared by every call to Get: loaded from the marker, sent as request headers,
        /// then replaced from the response and written into the new marker name.
        /// </summary>
        private static DateTime? lastMod = null;
        private static string eTag = null;
        #endregion

        #region private
        public static string Get(string uri, string localpath, string filename)
        {
            //valid
            ETagInfo info = new ETagInfo();
            bool isCached = false;
            string fileName = string.Empty;
            string targetFile = string.Empty;
            string contentLength = string.Empty;
            Exception unpziperr = null;
            bool completed = false;
            string eTagPath = Path.Combine(localpath, "eTag");
            string modulesPath = Path.Combine(localpath, "modules");

            var reqArray = uri.Split('/');
            fileName = reqArray.Last().Replace(".gz", "");
            // Starts true when filename exists directly in localpath; the marker scan below can
            // also set it.
            isCached = File.Exists(Path.Combine(localpath, filename));
            if (!Directory.Exists(eTagPath))
                Directory.CreateDirectory(eTagPath);
            if (!Directory.Exists(modulesPath))
                Directory.CreateDirectory(modulesPath);

            //
            //load eTag
            //
            if (Directory.Exists(eTagPath))
            {
                var di = new DirectoryInfo(eTagPath);
                di.GetFiles();
                foreach (var fi in di.GetFiles())
                {
                    var eTagFile = fi.Name;
                    // A marker name splits into name, encoded ETag, ticks and the .eTag tail;
                    // a.dll.gz@YWJj@@.eTag gives a.dll.gz, YWJj, an empty ticks string and .eTag.
                    var etgarr = eTagFile.Split('@');
                    if (etgarr[0] == filename)
                    {
                        isCached = true;
                        info.Name = etgarr[0];
                        info.ETag = Base64Decoding(etgarr[1]);
                        info.LastModidate = etgarr[2];
                        info.ETagFile = fi;
                        break;
                    }
                }
            }

            //set target
            targetFile = Path.Combine(modulesPath, filename);

            //prepare eTag
            if (isCached)
            {
                // Loads the stored validators; LastModidate holds DateTime ticks, and an empty
                // value leaves lastMod untouched here.
                eTag = info.ETag;
                if (!string.IsNullOrEmpty(info.LastModidate))
                {
                    lastMod = new DateTime(long.Parse(info.LastModidate));
                }

                // Without the unpacked copy (modules\a.dll for filename a.dll.gz) a 304 would
                // leave nothing to return, so both validators are dropped to force a full
                // download.
                if (!File.Exists(targetFile.Replace(".gz", "")))
                {
                    eTag = null;
                    lastMod = null;
                }
            }
            else
            {
                eTag = null;
                lastMod = null;
            }

            //
            //download
            //
            var request = (HttpWebRequest)WebRequest.Create(uri);

            // 60,000 ms applies to GetResponse; reads from the body stream fall under
            // ReadWriteTimeout instead.
            request.Timeout = 1000 * 60;//1min
            request.Credentials = CredentialCache.DefaultCredentials;
            request.Proxy = WebRequest.DefaultWebProxy;

            if (lastMod.HasValue)
            {
                request.IfModifiedSince = lastMod.Value;
            }
            if (eTag != null)
            {
                request.Headers.Add("If-None-Match", eTag);
            }

            try
            {
                // A 200 lands here; a 304 makes GetResponse throw a WebException, handled in the
                // catch below.
                using (var resp = (HttpWebResponse)request.GetResponse())
                {
                    var last = default(DateTime);
                    last = resp.LastModified;
                    lastMod = last;
                    // Year 1 is DateTime's default and is treated as no usable Last-Modified, so
                    // the marker gets an empty ticks field.
                    if (last.Year == 1)
                    {
                        lastMod = null;
                    }
                    // Null when the server sends no ETag; Base64Encoding then returns null and the
                    // marker's ETag field is empty.
                    eTag = resp.Headers["ETag"];
                    contentLength = resp.Headers["Content-Length"];

                    var buffer = new byte[4096];
                    // FileMode.Create truncates any earlier download at modules\filename.
                    using (var fs = new FileStream(targetFile, FileMode.Create))
                    {
                        using (var rs = resp.GetResponseStream())
                        {
                            int read;
                            while ((read = rs.Read(buffer, 0, buffer.Length)) > 0)
                            {
                                fs.Write(buffer, 0, read);
                            }
                        }
                    }

                    //update
                    targetFile = UnZipFile(targetFile, out unpziperr);
                    if (unpziperr != null)
                    {
                        // The old marker is removed before throwing; the IOException is not a
                        // WebException, so it passes the catch below and the finally writes no new
                        // marker.
                        if (info.ETagFile != null)
                            info.ETagFile.Delete();
                        throw new IOException("eTag unzip failed : " + filename, unpziperr);
                    }
                }
                completed = true;
            }
            catch (WebException e)
            {
                // A 304 Not Modified arrives as a WebException carrying the response; every other
                // failure is rethrown.
                var resp = e.Response as HttpWebResponse;
                if (resp != null && resp.StatusCode == HttpStatusCode.NotModified)
                {
                    // Validators are sent only when this unpacked file existed at the earlier
                    // check, so a 304 points back to it.
                    targetFile = targetFile.Replace(".gz", "");
                    completed = true;
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                // This block also runs when the exception is rethrown. The tag is only rewritten
                // from the current eTag and lastMod values after a completed download or a 304.
                if (unpziperr == null && completed)
                {
                    //delete old tag
                    if (info.ETagFile != null)
                    {
                        info.ETagFile.Delete();
                    }

                    //create new tag
                    string eTagFile = filename + "@"
                                      + Base64Encoding(eTag) + "@"
                                      + (lastMod.HasValue ? lastMod.Value.Ticks.ToString() : "")
                                      + "@" + ".eTag";

                    // Example: filename a.dll.gz, ETag abc and no Last-Modified give
                    // a.dll.gz@YWJj@@.eTag.
                    string newETagpath = Path.Combine(eTagPath, eTagFile);

                    if (!Directory.Exists(eTagPath))
                            Directory.CreateDirectory(eTagPath);
                    // Opening in append mode and closing at once creates the empty marker; its
                    // data lives only in the name.
                    using (var sr = new StreamWriter(newETagpath, true))
                        sr.Close();
                    #region delete packed backup
                    // Removes each modules entry whose path contains .gz, including the archive
                    // just unpacked.
                    var files = Directory.GetFiles(modulesPath);
                    foreach (var f in files)
                    {
                        if (f.Contains(".gz"))
                            File.Delete(f);
                    }
                    #endregion
                }
            }
            return targetFile;
        }
        /// <summary>
        /// GZIP File exstract
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        static string UnZipFile(string FileName, out Exception unpziperr)
        {
            string rFileName = FileName;
            // Every .gz occurrence is removed, so modules\a.dll.gz becomes modules\a.dll; this
            // path is returned even when decompression fails.
            rFileName = FileName.Replace(".gz", "");
            FileStream originFileStream = null;
            FileStream decompressedFileStream = null;
            GZipStream decompressionStream = null;

            unpziperr = null;
            try
            {
                originFileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                decompressedFileStream = new FileStream(rFileName, FileMode.Create);
                // leaveOpen true keeps originFileStream open when the GZipStream closes; the
                // finally closes each stream itself.
                decompressionStream = new GZipStream(originFileStream, CompressionMode.Decompress, true);

                byte[] buffer = new byte[4096];

                while (true)
                {
                    int read = decompressionStream.Read(buffer, 0, buffer.Length);
                    if (read == 0)
                        break;
                    decompressedFileStream.Write(buffer, 0, read);
                }
            }
            catch (Exception ex)
            {
                // Every exception goes back through unpziperr instead of being thrown; those whose
                // stack trace mentions WinIOError also go to debug output.
                if (ex.StackTrace.Contains("WinIOError"))
                {
                    System.Diagnostics.Debug.WriteLine("eTag Unzip I/O error : " + ex.Message);
                }
                unpziperr = ex;

            }
            finally
            {
                if (originFileStream != null) originFileStream.Close();
                if (decompressionStream != null) decompressionStream.Close();
                if (decompressedFileStream != null) decompressedFileStream.Close();
            }
            return rFileName;
        }
        #endregion

        #region Utility
        /// <summary>
        /// Base64 Encoding
        /// </summary>
        /// <param name="EncodingText"></param>
        /// <param name="oEncoding"></param>
        /// <returns></returns>
        static string Base64Encoding(string EncodingText, System.Text.Encoding oEncoding = null)
        {
            string ReturnTemp = string.Empty;
            try
            {
                if (oEncoding == null) oEncoding = System.Text.Encoding.UTF8;
                byte[] oBase64 = oEncoding.GetBytes(EncodingText);
                // '/' becomes '_' because the result is part of a file name; abc encodes to YWJj.
                ReturnTemp = Convert.ToBase64String(oBase64).Replace('/', '_');
            }
            catch
            {
                // Null text makes GetBytes throw, so null comes back unchanged.
                ReturnTemp = EncodingText;
            }
            return ReturnTemp;
        }

        /// <summary>
        /// Base64 Decoding
        /// </summary>
        /// <param name="DecodingText"></param>
        /// <param name="oEncoding"></param>
        /// <returns></returns>
        static string Base64Decoding(string DecodingText, System.Text.Encoding oEncoding = null)
        {
            string ReturnTemp = string.Empty;

            try
            {
                if (oEncoding == null) oEncoding = System.Text.Encoding.UTF8;

                // Undoes the '_' substitution before decoding, so YWJj yields abc.
                byte[] oBase64 = Convert.FromBase64String(DecodingText.Replace('_', '/'));
                ReturnTemp = oEncoding.GetString(oBase64);
            }
            catch
            {
                // Text that is not valid Base64 is returned as is.
                ReturnTemp = DecodingText;
            }

            return ReturnTemp;
        }
        #endregion
    }
}
