using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.Communication.COMN.ImptInfoHandlLoggingWS
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNImptInfoHandlLoggingWSPortTypeClient : System.ServiceModel.ClientBase<COMNImptInfoHandlLoggingWSPortType>, COMNImptInfoHandlLoggingWSPortType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="COMNImptInfoHandlLoggingWSPortTypeClient"/> class.
        /// </summary>
        public COMNImptInfoHandlLoggingWSPortTypeClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNImptInfoHandlLoggingWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNImptInfoHandlLoggingWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNImptInfoHandlLoggingWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNImptInfoHandlLoggingWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNImptInfoHandlLoggingWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNImptInfoHandlLoggingWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Processes the data down loag.
        /// </summary>
        /// <param name="request">The request.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        processDataDownLogResponse COMNImptInfoHandlLoggingWSPortType.processDataDownLog(processDataDownLogRequest request)
        {
            return base.Channel.processDataDownLog(request);
        }
        /// <summary>
        /// Processes the data down log.
        /// </summary>
        /// <param name="ImptInfoHandlLoggingReqVO">.xml/対象物ファイル解凍時のログ処理要求情報</param>
        /// <returns>メッセージ情報</returns>
        public JALDETRO.UIFramework.Communication.DefaultVO processDataDownLog(JALDETRO.UIFramework.Communication.ImptInfoHandlLoggingReqVO ImptInfoHandlLoggingReqVO)
        {
            processDataDownLogRequest inValue = new processDataDownLogRequest();
            inValue.ImptInfoHandlLoggingReqVO = ImptInfoHandlLoggingReqVO;
            processDataDownLogResponse retVal = ((COMNImptInfoHandlLoggingWSPortType)(this)).processDataDownLog(inValue);
            return retVal.DefaultVO;
        }


    }
}
