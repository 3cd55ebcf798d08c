/*
 * Plain data holder pairing a service code string with its service name, with no checks or
 * behavior of its own.
 */
namespace DraraLio.Data.DataEntity
{
    public class ServiceCode
    {
      private string _servicecode;
      private string _serviceName;

      public string Servicecode
      {
        get { return _servicecode; }
        set { _servicecode = value; }
      }

      public string ServiceName
      {
        get { return _serviceName; }
        set { _serviceName = value; }
      }
    }
}
