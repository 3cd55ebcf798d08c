using System.Collections.Generic;
using System.Linq;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Collects the web-service calls made while a button action runs: a button sets ButtonName
    /// and IsStart, the message inspector adds each call to HttpResponseList, and the button reads
    /// the result back with GetActionMap.
    /// </summary>
    public class CommunicationTimeMap
    {
        private static readonly CommunicationTimeMap instance = new CommunicationTimeMap();

        public static CommunicationTimeMap Instance
        {
            get { return instance; }
        }

        private readonly List<HttpResponseTime> httpResponseList = new List<HttpResponseTime>();

        public List<HttpResponseTime> HttpResponseList
        {
            get { return httpResponseList; }
        }

        public string ButtonName { get; set; }

        public bool IsStart { get; set; }

        /// <summary>
        /// Ends the collection started with IsStart and returns [0] the milliseconds spent in
        /// service calls and [1] the calls as "WSName:ms" joined by ",", an error marked "(E)";
        /// null when no collection was started. The list is emptied.
        /// </summary>
        public string[] GetActionMap()
        {
            lock (httpResponseList)
            {
                if (!IsStart)
                {
                    httpResponseList.Clear();
                    return null;
                }
                IsStart = false;
                double total = httpResponseList.Sum(t => (t.ActionEnd - t.ActionStart).TotalMilliseconds);
                string map = string.Join(",", httpResponseList.Select(t =>
                    t.WSName + ":" + (long)(t.ActionEnd - t.ActionStart).TotalMilliseconds + (t.IsError ? "(E)" : "")));
                httpResponseList.Clear();
                return new string[] { ((long)total).ToString(), map };
            }
        }
    }
}
