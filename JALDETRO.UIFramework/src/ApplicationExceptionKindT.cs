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
}
