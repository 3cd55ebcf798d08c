/*
 * Admin endpoint with one shared service instance (InstanceContextMode.Single); clients can probe
 * it or set the local time.
 */
using System;
using System.Linq;
using System.Diagnostics;

namespace JALDETRO.UIFramework.Communication
{
    [System.ServiceModel.ServiceBehavior(InstanceContextMode = System.ServiceModel.InstanceContextMode.Single)]
    public class AdminService : IAdminService
    {
        public void EnsureServiceRunning()
        {
            //do nothing.
        }

        public void SetLocalTime(System.DateTime localTime)
        {
            // Captured before the change, so the debug line shows both the old and the new time.
            DateTime previousTime = System.DateTime.Now;
            Win32.SystemInformation.SetLocalTime(localTime);
            Debug.WriteLine(string.Format("Datetime changed: {0} ==> {1}",previousTime, localTime));
        }
    }
}
