/*
 * Wraps the generated date client so its three date and time calls can run behind a
 * caller-supplied IWaitMessageBox, or go directly to the service when none is set. The two
 * value-returning calls pass an empty Arguments array with a parameterless Func and read their
 * result from ReturnValue. retrieveCurrentJobDate instead returns its value through a ref string,
 * copied back from a captured local.
 */
using System;
using JALDETRO.UIFramework.Communication.COMN.JALDETRODateWS;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace JALDETRO.UIFramework.Communication
{
    public class COMNKSDDateWSPortTypeClient_Extended : COMNKSDDateWSPortTypeClient, IWaitMessageBoxSupportProxy
    {
        IWaitMessageBox waitMessageBox = null;
        public IWaitMessageBox WaitMessageBox { get => waitMessageBox; set => waitMessageBox = value; }
        public COMNKSDDateWSPortTypeClient_Extended() { }
        public COMNKSDDateWSPortTypeClient_Extended(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public COMNKSDDateWSPortTypeClient_Extended(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNKSDDateWSPortTypeClient_Extended(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public COMNKSDDateWSPortTypeClient_Extended(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        public string retrieveCurrentDate()
        {
            if (WaitMessageBox == null)
            {
                return (base.retrieveCurrentDate());
            } else
            {
                // The array is empty because the Func it goes with takes no parameters.
                WaitMessageBox.Arguments = new object[] { };
                WaitMessageBox.Subroutine = new Func<string>(() =>
                {
                    return (base.retrieveCurrentDate());
                });
                WaitMessageBox.ShowByModal();
                // A null ReturnValue gives a null string here, unlike the long cast in
                // retrieveCurrentTime.
                return ((string)WaitMessageBox.ReturnValue);
            }
        }

        public long retrieveCurrentTime()
        {
            if (WaitMessageBox == null)
            {
                return (base.retrieveCurrentTime());
            } else
            {
                WaitMessageBox.Arguments = new object[] { };
                WaitMessageBox.Subroutine = new Func<long>(() =>
                {
                    return (base.retrieveCurrentTime());
                });
                WaitMessageBox.ShowByModal();
                // Unboxing to long needs ReturnValue to hold a boxed long; a null ReturnValue
                // makes this throw NullReferenceException rather than return zero.
                return ((long)WaitMessageBox.ReturnValue);
            }
        }

        public void retrieveCurrentJobDate(ref string String)
        {
            if (WaitMessageBox == null)
            {
                base.retrieveCurrentJobDate(ref String);
            }
            else
            {
                // A lambda cannot touch the ref parameter String, so the lambda works on a copy
                // and reports the result through this local. The local stays null if the
                // subroutine never runs.
                string refParam = null;
                WaitMessageBox.Arguments = new object[] { String };
                WaitMessageBox.Subroutine = new Action<string>(condi =>
                {
                    base.retrieveCurrentJobDate(ref condi);
                    refParam = condi;
                });
                WaitMessageBox.ShowByModal();
                // The caller's string is replaced by the captured value, which is null when the
                // subroutine did not run.
                String = refParam;
            }
        }
    }
}
