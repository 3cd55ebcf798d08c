/*
 * Exception type that ViewBase's validation error handler recognises: when it is the inner
 * exception of a binding validation error, its message is shown without the binding path prefix.
 */
using System;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Exception for validation failures.
    /// </summary>
    [Serializable]
    public class ValidationException : ApplicationException
    {
        public ValidationException()
            : base()
        { }

        public ValidationException(string message)
            : base(message)
        { }

        public ValidationException(string message, Exception innerException)
            : base(message, innerException)
        { }

        /// <summary>
        /// Serialization constructor, which lets the type rebuild the exception from serialized
        /// data as the Serializable attribute requires.
        /// </summary>
        protected ValidationException(
            SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }
    }
}
