using System;

namespace JALDETRO.UIFramework.Common.Util
{
    /// <summary>
    /// A reply body that is not well-formed XML; the message holds the tag around the error.
    /// </summary>
    [Serializable]
    public class ParseException : Exception
    {
        public ParseException(string message)
            : base(message)
        {
        }
    }
}
