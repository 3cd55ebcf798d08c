using System;

namespace JALDETRO.UIFramework.DataModel
{
    /// <summary>
    /// Start and end of one web-service call, as the message inspector records it.
    /// </summary>
    public class HttpResponseTime
    {
        /// <summary>"Service.operation".</summary>
        public string WSName { get; set; }

        public DateTime ActionStart { get; set; }

        public DateTime ActionEnd { get; set; }

        public bool IsError { get; set; }
    }
}
