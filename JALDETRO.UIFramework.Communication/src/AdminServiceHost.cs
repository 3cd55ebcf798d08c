/*
 * Hosts a WCF service as a ServiceHost subclass. Both constructors pass straight to the base, and
 * the opened, closed and faulted overrides only call the base behavior.
 */
using System;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication
{
    public class AdminServiceHost : ServiceHost
    {
        public AdminServiceHost(Type serviceType) : base(serviceType) { }
        public AdminServiceHost(Type serviceType, params Uri[] baseAddresses) : base(serviceType, baseAddresses) { }

        protected override void OnOpened()
        {
            base.OnOpened();
        }

        protected override void OnClosed()
        {
            base.OnClosed();
        }
        protected override void OnFaulted()
        {
            base.OnFaulted();
        }
    }
}
