using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Timing and sizes of one web-service call. Inbound is the request (sent), outbound the reply.
    /// </summary>
    public class WebServiceInfo
    {
        /// <summary>"Service.operation".</summary>
        public string WSName { get; set; }

        public DateTime ActionStart { get; set; }

        public DateTime ActionEnd { get; set; }

        public string BodyContents { get; set; }

        public int InboundNetwork { get; set; }

        public int InboundReal { get; set; }

        public int OutboundNetwork { get; set; }

        public int OutboundReal { get; set; }

        public string ErrorId { get; set; }
    }
}
