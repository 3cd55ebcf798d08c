using System;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 예상된 응용 프로그램 예외의 종류
    /// </summary>
    public enum ApplicationExceptionKindT
    {
        /// <summary>The module file is damaged (e.g. still DRM-packed).</summary>
        CorruptFileException,
        /// <summary>A business module could not be downloaded from the server.</summary>
        ServerDownloadError,
        /// <summary>No server session id (SSID) to encrypt the request with.</summary>
        NoServerSSDIdError
    }

    /// <summary>
    /// An application error the framework expects and names by kind.
    /// </summary>
    [Serializable]
    public class ExpectedApplicationException : Exception
    {
        public ApplicationExceptionKindT Kind { get; set; }

        public ExpectedApplicationException(ApplicationExceptionKindT kind)
        {
            Kind = kind;
        }

        public ExpectedApplicationException(ApplicationExceptionKindT kind, string message)
            : base(message)
        {
            Kind = kind;
        }

        public ExpectedApplicationException(ApplicationExceptionKindT kind, string message, Exception innerException)
            : base(message, innerException)
        {
            Kind = kind;
        }

        protected ExpectedApplicationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
