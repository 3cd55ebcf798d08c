using System;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Contract of the clock-setting NT service: AdminService implements it, AdminServiceClient calls it.
    /// </summary>
    [ServiceContract]
    public interface IAdminService
    {
        [OperationContract]
        void SetLocalTime(DateTime localTime);

        [OperationContract]
        void EnsureServiceRunning();
    }
}
