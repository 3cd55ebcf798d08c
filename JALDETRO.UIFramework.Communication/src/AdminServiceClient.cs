/*
 * Lets the desktop client do privileged work either directly or through an administrative WCF
 * service, depending on whether UAC is enabled. With UAC off, the time is set locally. With UAC
 * on, each call opens a proxy, makes one call and closes it when disposed. The NT service name
 * comes from application settings, and WMI queries or starts that service on the local machine
 * (".").
 */
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Win32;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication
{
    public class AdminServiceClientHelper
    {

        public static NTServiceInfo GetServiceInfo()
        {
            return WmiProcess.GetServiceInfo(".", null, null, Properties.Settings.Default.ADMIN_NT_SERVICENAME);
        }


        public static bool EnsureServiceStart()
        {
            bool retVal = false;
            try
            {
                retVal = WmiProcess.StartService(".", null, null, Properties.Settings.Default.ADMIN_NT_SERVICENAME, 60);
            }
            catch { }
            return retVal;
        }

        public static bool EnsureWCFServiceRunning()
        {

            // When UAC is off, the method returns true without contacting the service.
            if (!ProcessExtension.IsUACEnabled) return true; // no need to check service

            // The using block closes the channel through SafeProxy even if the remote call throws.
            using (var proxy = new SafeProxy<AdminServiceClient>(new AdminServiceClient()))
            {
                proxy.Proxy.EnsureServiceRunning();
            }

            return true;
        }

        /// <param name="trts"></param>
        public static void SetTime(DateTime trts)
        {
            if (!ProcessExtension.IsUACEnabled)
            {
                SystemInformation.SetLocalTime(trts);
                // The message is built after SetLocalTime runs, so DateTime.Now already reflects
                // the new clock.
                Debug.WriteLine(string.Format("SetTime: {0} ==> {1}", DateTime.Now, trts));
            }
            else
            {
                using (SafeProxy<AdminServiceClient> proxy = new SafeProxy<AdminServiceClient>(new AdminServiceClient()))
                {
                    proxy.Proxy.SetLocalTime(trts);
                }
            }

        }
    }

    public class AdminServiceClient : ClientBase<IAdminService>, IAdminService
    {
        public AdminServiceClient() : base() { }

        public void SetLocalTime(DateTime localTime)
        {
            this.Channel.SetLocalTime(localTime);
        }

        public void EnsureServiceRunning()
        {
            this.Channel.EnsureServiceRunning();
        }
    }

    class SafeProxy<Service> : IDisposable where Service : ICommunicationObject
    {
        private readonly Service _proxy;

        public SafeProxy(Service s) { _proxy = s; }

        public Service Proxy { get { return _proxy; } }

        public void Dispose()
        {
            // The guard skips closing when the wrapper was given no proxy.
            if (_proxy != null)
            {
                ((ICommunicationObject)_proxy).SafeClose();
            }
        }
    }

}
