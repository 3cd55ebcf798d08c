/*
 * Sends one button or menu access record to the COMN.ConvAuthWS service, but only when the
 * application's SwitchUserAccs is Split or All. The request date and sequence come from the
 * SURP_RQDT and SURP_SEQ environment variables. Failures are swallowed and null is returned, as it
 * is when logging is off.
 */
using System;
using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 권한 전환 사용자의 활동 이력을 저장한다.
    /// </summary>
    public static class SwitchUserLog
    {
        public static JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogResultVO Save(JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogReqVO reqVO)
        {
            JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.ConvAuthAccessLogResultVO result = null;
            try
            {
                ChangeAuthorityDiv div = (Application.Current as IApplication).SwitchUserAccs;
                if (div == ChangeAuthorityDiv.Split || div == ChangeAuthorityDiv.All)
                {
                    // Each Save gets its own proxy, which is disposed once the call ends.
                    using (JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient client = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.ConvAuthWS.COMNConvAuthWSPortTypeClient>("COMN.ConvAuthWS"))
                    {
                        try
                        {
                            // If SURP_SEQ is missing or is not a number, seq keeps its prior
                            // value, but rqDt is already set and the record is still sent.
                            reqVO.rqDt = Environment.GetEnvironmentVariable("SURP_RQDT");
                            reqVO.seq = Int64.Parse(Environment.GetEnvironmentVariable("SURP_SEQ"));
                        }
                        catch
                        {
                        }
                        result = client.saveConvAuthAccessLog(reqVO);
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
    }
}
