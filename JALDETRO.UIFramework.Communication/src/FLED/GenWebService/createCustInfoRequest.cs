/*
 * Declares an internal class whose only member is an empty parameterless constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace JALDETRO.UIFramework.Communication.FLED.GenWebService
{
    internal class createCustInfoRequest {
        
        public createCustInfoRequest() {
        }
    }
}
