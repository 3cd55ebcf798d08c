/*
 * Declares FLEDGenWebServicePortTypeClient as an internal class that has no members.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace JALDETRO.UIFramework.Communication.FLED.GenWebService
{
    internal class FLEDGenWebServicePortTypeClient {
    }
}
