using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.Communication.COMN.JALDETRODateWS
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COMNKSDDateWSPortTypeClient : System.ServiceModel.ClientBase<COMNKSDDateWSPortType>, COMNKSDDateWSPortType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="COMNKSDDateWSPortTypeClient"/> class.
        /// </summary>
        public COMNKSDDateWSPortTypeClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNKSDDateWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public COMNKSDDateWSPortTypeClient(string endpointConfigurationName) :
            base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNKSDDateWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNKSDDateWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNKSDDateWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNKSDDateWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
            base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="COMNKSDDateWSPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public COMNKSDDateWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
            base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Retrieves the current date.
        /// </summary>
        /// <param name="request">The request.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCurrentDateResponse COMNKSDDateWSPortType.retrieveCurrentDate(retrieveCurrentDateRequest request)
        {
            return base.Channel.retrieveCurrentDate(request);
        }

        /// <summary>
        /// retrieve the current date information.
        /// </summary>
        /// <returns>システム日付(yyyyMMdd)</returns>
        public string retrieveCurrentDate()
        {
            retrieveCurrentDateRequest inValue = new retrieveCurrentDateRequest();
            retrieveCurrentDateResponse retVal = ((COMNKSDDateWSPortType)(this)).retrieveCurrentDate(inValue);
            return retVal.String;
        }


        /// <summary>
        /// Retrieves the time of the current.
        /// </summary>
        /// <param name="request">The request.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCurrentTimeResponse COMNKSDDateWSPortType.retrieveCurrentTime(retrieveCurrentTimeRequest request)
        {
            return base.Channel.retrieveCurrentTime(request);
        }

        /// <summary>
        /// retrieve the current time information.
        /// </summary>
        /// <returns>現在日時（ミリ秒単位）</returns>
        public long retrieveCurrentTime()
        {
            retrieveCurrentTimeRequest inValue = new retrieveCurrentTimeRequest();
            retrieveCurrentTimeResponse retVal = ((COMNKSDDateWSPortType)(this)).retrieveCurrentTime(inValue);
            return retVal.Long;
        }


        /// <summary>
        /// Retrieves the current job date.
        /// </summary>
        /// <param name="request">The request.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        retrieveCurrentJobDateResponse COMNKSDDateWSPortType.retrieveCurrentJobDate(retrieveCurrentJobDateRequest request)
        {
            return base.Channel.retrieveCurrentJobDate(request);
        }

        /// <summary>
        /// retrieves the current batch job date information.
        /// </summary>
        /// <param name="String">業務日付問い合わせ結果情報</param>
        public void retrieveCurrentJobDate(ref string String)
        {
            retrieveCurrentJobDateRequest inValue = new retrieveCurrentJobDateRequest();
            inValue.String = String;
            retrieveCurrentJobDateResponse retVal = ((COMNKSDDateWSPortType)(this)).retrieveCurrentJobDate(inValue);
            String = retVal.String;
        }

    }
}
