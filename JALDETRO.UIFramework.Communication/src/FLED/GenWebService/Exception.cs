/*
 * Declares an empty internal class that has no members. Inside this namespace, the name Exception
 * refers to this class.
 */
using System;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework.Communication.FLED.GenWebService
{
    internal class Exception
    {
    }
}
