using System;
using System.Net;
using System.Text;
using System.Windows;

using System.IO;
using System.Timers;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Keeps two clocks, CommunicationData.AppDateTime and the application's AppDateTime. Both are
    /// seeded from the server and then advanced locally by one second per timer tick.
    /// </summary>
    public class TimeSync
    {
        private static System.Timers.Timer appTimer;
        public static bool IsRuning;
        private static IApplication App
        {
#pragma warning disable 0612, 0618
                get { return Application.Current as IApplication; }
#pragma warning restore 0612, 0618
        }

        /// <summary>
        /// Whether a WPF application is running. Where WPF is absent (Mono) merely reaching
        /// Application.Current throws while its assembly loads, and that means no application.
        /// </summary>
        private static bool HasApplication
        {
            get
            {
                try { return CurrentApplication() != null; }
                catch (FileNotFoundException) { return false; }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static object CurrentApplication()
        {
            return Application.Current;
        }

        static TimeSync()
        {
            IsRuning = false;
            // The tick adds exactly one second whatever time really passed, so the clocks are
            // corrected only when GetServerTime runs again.
            appTimer = new System.Timers.Timer(1000);
            appTimer.Elapsed += (s, e) =>
            {
                CommunicationData.AppDateTime += TimeSpan.FromSeconds(1);
                // There is no application outside a running WPF application, and then only
                // CommunicationData is advanced.
                if (HasApplication)
                    App.AppDateTime += TimeSpan.FromSeconds(1);
            };
        }

        /// <summary>
        /// The decoded server text is read by position as yyyyMMddHHmmssfff: characters 0-3 year,
        /// 4-5 month, 6-7 day, 8-13 time, 14-16 milliseconds. Text shorter than 17 characters,
        /// non-digits or an out-of-range part throw. Any failure, including network and Base64
        /// errors, falls back to local time, and the method then returns the DateTime.Now taken
        /// before the request.
        /// </summary>
        public static DateTime GetServerTime()
        {
            DateTime returnVal = DateTime.Now;
            try
            {
                string path = string.Format(DataModel.Properties.Settings.Default.SERVER_TIMEPARAM_URL, DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS);
                string svrDateTime = GetServerTime(path);
                int yyyy = Int32.Parse(svrDateTime.Substring(0, 4));
                int mm = Int32.Parse(svrDateTime.Substring(4, 2));
                int dd = Int32.Parse(svrDateTime.Substring(6, 2));
                int hh = Int32.Parse(svrDateTime.Substring(8, 2));
                int mi = Int32.Parse(svrDateTime.Substring(10, 2));
                int ss = Int32.Parse(svrDateTime.Substring(12, 2));
                int ms = Int32.Parse(svrDateTime.Substring(14, 3));
                returnVal = new DateTime(yyyy, mm, dd, hh, mi, ss, ms);
                CommunicationData.AppDateTime = returnVal;
                if (HasApplication)
                    App.AppDateTime = returnVal;
            }
            catch
            {
                CommunicationData.AppDateTime = DateTime.Now;
                if (HasApplication)
                    App.AppDateTime = DateTime.Now;
            }
            finally
            {
                // Set even when the server could not be reached.
                IsRuning = true;
            }

            return returnVal;
        }

        /// <summary>
        /// 서버 시간 받아오기 (ms)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static string GetServerTime(string path)
        {
            string returnVal = string.Empty;
            WebRequest webRequest = WebRequest.Create(path);

            webRequest.Credentials = CredentialCache.DefaultCredentials;
            // A slow server can block the caller for up to 15 seconds.
            webRequest.Timeout = 15000;

            webRequest.Proxy = WebRequest.GetSystemWebProxy();

            WebResponse response = webRequest.GetResponse();
            Console.WriteLine(((HttpWebResponse)response).StatusDescription);

            // Get the stream containing content returned by the server.
            Stream dataStream = response.GetResponseStream();
            // Open the stream using a StreamReader for easy access.
            StreamReader reader = new StreamReader(dataStream);
            // Read the content.
            string responseFromServer = reader.ReadToEnd();

            // The body must be Base64 text of UTF-8. Invalid Base64 throws FormatException, which
            // the public overload catches.
            returnVal = Base64Decoding(responseFromServer);

            // Clean up the streams and the response.
            reader.Close();
            response.Close();

            return returnVal;
        }

        /// <summary>
        /// Base64 인코딩을 진행 
        /// </summary>
        /// <param name="EncodingText">인코딩할 문자열</param>
        /// <param name="oEncoding">인코딩 유형(미지정시 UTF8)</param>
        /// <returns></returns>
        private static string Base64Encoding(string EncodingText, Encoding oEncoding = null)
        {
            if (oEncoding == null)
                oEncoding = Encoding.UTF8;

            byte[] bytes = oEncoding.GetBytes(EncodingText);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Base64 디코딩을 진행 
        /// </summary>
        /// <param name="DecodingText">디코딩할 문자열</param>
        /// <param name="oEncoding">인코딩 유형(미지정시 UTF8)</param>
        /// <returns></returns>
        private static string Base64Decoding(string DecodingText, Encoding oEncoding = null)
        {
            if (oEncoding == null)
                oEncoding = Encoding.UTF8;

            byte[] bytes = Convert.FromBase64String(DecodingText);
            return oEncoding.GetString(bytes);
        }

        /// <summary>
        /// The timer is restarted after the resync, so the next one-second tick counts from the
        /// fresh server value.
        /// </summary>
        public static void Run()
        {
            GetServerTime();
            appTimer.Stop();
            appTimer.Start();
        }
    }
}
