using System;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The root exception of the application
    /// </summary>
    public class ExpectedApplicationException : System.Exception
    {
        /// <summary>
        /// The exception kind
        /// </summary>
        private JALDETRO.UIFramework.ApplicationExceptionKindT exceptionkind;

        /// <summary>
        /// Left out of serialization and set by no constructor here, so it stays null until code in
        /// this assembly assigns it, and it is empty again after a serialized copy is read back.
        /// </summary>
        [NonSerialized]
        internal string detailText;

        /// <summary>
        /// The exception kind
        /// </summary>
        public JALDETRO.UIFramework.ApplicationExceptionKindT Kind
        {
            get { return exceptionkind; }
            // Writable, so the kind can change after construction; the no-arg constructor leaves
            // it at the enum's default value.
            set { exceptionkind=value; }
        }

        /// <summary>
        /// No arg constructor
        /// </summary>
        public ExpectedApplicationException()
            : base()
        {
        }

        /// <summary>
        /// Constructor with exception type only
        /// </summary>
        public ExpectedApplicationException(JALDETRO.UIFramework.ApplicationExceptionKindT _exceptionKind)
            : base()
        {
            // Only the kind is given here, so the message is the default text supplied by
            // System.Exception.
            exceptionkind=_exceptionKind;
        }

        /// <summary>
        /// Constructor with exception type and exception message
        /// </summary>
        /// <param name="_exceptionKind">Exception type</param>
        /// <param name="message">exception message</param>
        public ExpectedApplicationException(JALDETRO.UIFramework.ApplicationExceptionKindT _exceptionKind, string message)
            : base(message)
        {
            exceptionkind=_exceptionKind;
        }

        /// <summary>
        /// Constructor with exception type, exception message and inner exception
        /// </summary>
        /// <param name="_exceptionKind">Exception type</param>
        /// <param name="message">exception message</param>
        /// <param name="innerException">inner exception</param>
        public ExpectedApplicationException(JALDETRO.UIFramework.ApplicationExceptionKindT _exceptionKind, string message, System.Exception innerException)
            : base(message,innerException)
        {
            exceptionkind=_exceptionKind;
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info">serialization info</param>
        /// <param name="context">streaming context</param>
        protected ExpectedApplicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

}
