/*
 * Builds WCF client proxies for named web service endpoints. GetProxy or GetExtendedProxy turns an
 * endpoint name into a URI from application settings, records the name on a BehaviorParameterT,
 * and hands off to GetProxyFromUri. That method builds a BasicHttpBinding and constructs the proxy
 * by reflection. It then attaches an optional wait message box, adds an ExtensionBehavior and sets
 * the channel's operation timeout, in that order.
 */
using System;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Description;
using JALDETRO.UIFramework.DataModel.Properties;


namespace JALDETRO.UIFramework.Communication
{
    public class EndpointFactory
    {
        /// <summary>
        /// Endpoint names passed as endpointName; each value becomes the last argument of the URL
        /// format string.
        /// </summary>
        public class ServiceList
        {
            /// <summary>
            /// 통합 서비스
            /// </summary>
            public const string TOLXX01AllService = "TOLXX01AllService";

            /// <summary>
            /// 0)	공통시스템 공통WebService
            /// </summary>
            public const string COMMSystemCommonWS = "COMM.SystemCommonWS";

            /// <summary>
            /// 1)	관리자전용 일회용비밀번호 웹서비스
            /// </summary>
            public const string COMNUserOnetimeWS = "COMN.UserOnetimeWS";

            /// <summary>
            /// 1-1)	메뉴정보 관리 웹서비스
            /// </summary>
            public const string FavoriteMngWS = "COMN.FavoriteMngWS";

            /// <summary>
            /// 2)	업무계좌조회WebService
            /// </summary>
            public const string CMCSAcInqiWS = "CMCS.AcInqiWS";

            /// <summary>
            /// 12)	기업고객조회 WebService
            /// </summary>
            public const string CorpCustInqiWS = "ISMG.CorpCustInqiWS";

            /// <summary>
            /// 4)	FLED WebService
            /// </summary>
            public const string FLEDGenWebService = "FLED.GenWebService";

            /// <summary>
            /// 5)	로그인 관리 WebService
            /// </summary>
            public const string COMNLoginMngWS = "COMN.LoginMngWS";

            public const string COMNCustBrCmmInfoSchWS = "COMN.CustBrCmmInfoSchWS";

            /// <summary>
            /// 7)	영업일자 조회WebService
            /// </summary>
            public const string COMNKSDDateWS = "COMN.JALDETRODateWS";


        }


        /// <summary>
        /// Flags for InvokeMember to read a public instance property such as InnerChannel or
        /// Endpoint by name, so any proxy type T works without a shared interface.
        /// </summary>
        private static BindingFlags propertyGetBindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy | BindingFlags.GetProperty;

        /// <summary>
        /// Factory 메서드
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="endpointName"></param>
        /// <returns></returns>
        public static T GetProxy<T>(string endpointName) where T : class, new()
        {
            return GetProxy<T>(endpointName, null);
        }

        public static T GetProxy<T>(string endpointName, int? operationTimeout) where T : class, new()
        {
            return GetProxy<T>(endpointName, operationTimeout, new BehaviorParameterT());
        }

        public static T GetProxy<T>(string endpointName, int? operationTimeout, BehaviorParameterT parameter)
            where T : class, new()
        {
            // A null parameter is replaced so callers may omit it; a supplied one is modified,
            // since ClientEndPointName is overwritten below.
            if (parameter == null)
            {
                parameter = new BehaviorParameterT();
            }

            // Setting WEB_SERVICE_URL is a format string: argument 0 is the configured IP address
            // and argument 1 the endpoint name.
            string uri = string.Format(Settings.Default.WEB_SERVICE_URL,
                Settings.Default.WEB_SERVICE_IP_ADDRESS,
                endpointName);

            parameter.ClientEndPointName = endpointName;

            return GetProxyFromUri<T>(uri, operationTimeout, parameter, null);
        }




        /// <summary>
        /// Same as GetProxy, but T must implement IWaitMessageBoxSupportProxy and the given
        /// waitMessageBox is attached to the proxy; GetProxy always passes null, so no box is
        /// attached there.
        /// </summary>
        public static T GetExtendedProxy<T>(string endpointName, int? operationTimeout,
            BehaviorParameterT parameter, IWaitMessageBox waitMessageBox)
            where T : class, IWaitMessageBoxSupportProxy, new()
        {
            if (parameter == null)
            {
                parameter = new BehaviorParameterT();
            }

            string uri = string.Format(Settings.Default.WEB_SERVICE_URL,
                Settings.Default.WEB_SERVICE_IP_ADDRESS,
                endpointName);

            parameter.ClientEndPointName = endpointName;

            return GetProxyFromUri<T>(uri, operationTimeout, parameter, waitMessageBox);
        }

        private static T GetProxyFromUri<T>(string uri, IWaitMessageBox waitMessageBox) where T : class, new()
        {
            return GetProxyFromUri<T>(uri, null, waitMessageBox);
        }

        private static T GetProxyFromUri<T>(string uri, int? operationTimeout, IWaitMessageBox waitMessageBox) where T : class, new()
        {
            return GetProxyFromUri<T>(uri, operationTimeout, new BehaviorParameterT(), waitMessageBox);
        }

        public static T GetProxyFromUri<T>(string uri, int? operationTimeout, BehaviorParameterT parameter,
            IWaitMessageBox waitMessageBox) where T : class, new()
        {
            if (parameter == null)
            {
                parameter = new BehaviorParameterT();
            }

            var binding = new BasicHttpBinding();
            var endPointAddress = new EndpointAddress(uri);

            // Raised from the WCF default of 65,536 bytes; replies larger than 104,857,600 bytes
            // are rejected.
            binding.MaxReceivedMessageSize = 104857600;

            if (uri.Contains("https://"))
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            binding.OpenTimeout = new TimeSpan(0, 10, 0);
            binding.CloseTimeout = new TimeSpan(0, 10, 0);
            binding.SendTimeout = new TimeSpan(0, 10, 0);
            binding.ReceiveTimeout = new TimeSpan(0, 10, 0);


            // Matches the path of the COMN.LoginMngWS endpoint, so login calls time out after one
            // minute instead of ten; SendTimeout and ReceiveTimeout both come to 60 seconds.
            if (endPointAddress.Uri.AbsolutePath.Contains("LoginMngWS"))
            {
                // Login 관련은 Timeout 을 60초로 짧게 잡는다.
                binding.SendTimeout = new TimeSpan(0, 1, 0);
                binding.ReceiveTimeout = new TimeSpan(0, 0, 60);
            }

            // T must have a public constructor taking a Binding and an EndpointAddress, as
            // generated ClientBase proxies do; the new() constraint alone does not guarantee it.
            T proxyInstance = Activator.CreateInstance(typeof(T), binding, endPointAddress) as T;

            if (proxyInstance is IWaitMessageBoxSupportProxy)
            {
                if (waitMessageBox != null)
                {
                    (proxyInstance as IWaitMessageBoxSupportProxy).WaitMessageBox = waitMessageBox;
                }
            }

            // The behavior is added before SetOperationTimeout reads InnerChannel, because reading
            // it creates the channel and behaviors added after that would not take effect.
            AddBehavior(proxyInstance, parameter);

            // Value is in seconds: 90 gives a TimeSpan of 1 minute 30 seconds; null gives 600, ten
            // minutes, matching the binding timeouts above.
            if (operationTimeout != null)
            {
                SetOperationTimeout(proxyInstance, (int)operationTimeout);
            }
            else
            {
                SetOperationTimeout(proxyInstance, 600);
            }

            return proxyInstance;
        }

        /// <summary>
        /// Reads the proxy's InnerChannel property by reflection and sets its OperationTimeout,
        /// which bounds each service call made through the proxy.
        /// </summary>
        private static void SetOperationTimeout(object proxyInstance, int operationTimeout)
        {
            Type proxyType = proxyInstance.GetType();

            IContextChannel channel =
                proxyType.InvokeMember("InnerChannel", propertyGetBindingFlags, null, proxyInstance, null)
                    as IContextChannel;

            channel.OperationTimeout = new TimeSpan(0, 0, operationTimeout);
        }

        private static void AddBehavior(object proxyInstance, BehaviorParameterT parameter)
        {
            Type proxyType = proxyInstance.GetType();

            ServiceEndpoint endPoint =
                proxyType.InvokeMember("Endpoint", propertyGetBindingFlags, null, proxyInstance, null)
                    as ServiceEndpoint;

            // Each proxy gets its own ExtensionBehavior built from the parameter, which carries
            // the endpoint name set by GetProxy or GetExtendedProxy.
            endPoint.Behaviors.Add(new ExtensionBehavior(parameter));
        }


    }

}
