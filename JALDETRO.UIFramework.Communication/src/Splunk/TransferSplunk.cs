using System.Diagnostics;
using System.Text;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Hands telemetry records on. Sending stays off unless IsTransSplunk is set (on the
    /// IApplication, or on DataModel.CommunicationData in hosts without one). The program names no
    /// collector address, so a record goes to the trace listeners.
    /// </summary>
    public class TransferSplunk
    {
        private static readonly TransferSplunk instance = new TransferSplunk();

        public static TransferSplunk Instance
        {
            get { return instance; }
        }

        private TransferSplunk()
        {
        }

        public void PostSend(SplunkUserInfo info, string sharedCookie, string hostName)
        {
            IApplication app = MessageInspector.Application.Current as IApplication;
            bool isTransSplunk = app == null ? DataModel.CommunicationData.IsTransSplunk : app.IsTransSplunk;
            if (!isTransSplunk || info == null)
            {
                return;
            }

            StringBuilder record = new StringBuilder();
            record.Append(info.ActionType).Append(" host=").Append(hostName);
            if (info.BaseInfo != null)
            {
                record.Append(" user=").Append(info.BaseInfo.UserID)
                    .Append(" program=").Append(info.BaseInfo.ProgramId);
            }
            if (info.ServiceInfo != null)
            {
                record.Append(" ws=").Append(info.ServiceInfo.WSName)
                    .Append(" ms=").Append((info.ServiceInfo.ActionEnd - info.ServiceInfo.ActionStart).TotalMilliseconds);
            }
            if (info.ButtonInfo != null)
            {
                record.Append(" button=").Append(info.ButtonInfo.ButtonXName)
                    .Append(" map=").Append(info.ButtonInfo.ButtonMap);
            }
            if (info.Error != null)
            {
                record.Append(" error=").Append(info.Error.ErrorId);
            }
            Trace.WriteLine(record.ToString(), "Splunk");
        }
    }
}
