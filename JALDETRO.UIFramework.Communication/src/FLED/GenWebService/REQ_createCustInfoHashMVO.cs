/*
 * Declares REQ_createCustInfoHashMVO as an internal class that has no members.
 */
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.Communication.FLED.GenWebService
{
    internal class REQ_createCustInfoHashMVO
    {
    }
}
