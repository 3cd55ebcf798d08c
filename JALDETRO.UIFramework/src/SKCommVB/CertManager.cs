/*
 * Exposes the native SKCommVB.DLL library to managed code as one static class of platform-invoke
 * imports and thin string wrappers. Most imports pass their bool or int result straight back from
 * the library. Every import declared to return IntPtr carries an Internal_ prefix, and each has a
 * public wrapper without the prefix that turns the pointer into a managed string. The class has no
 * fields, so nothing set through it is remembered on the managed side. The DLL is loaded on the
 * first call to any import, not when the class is loaded.
 */
using System;
using System.Runtime.InteropServices;

namespace JALDETRO.UIFramework.SKCommVB
{
	/// <summary>
	/// Every member is static and called through the type name, so an instance holds nothing.
	/// Because the Internal_ imports are public too, callers can reach the raw pointer form as well
	/// as the string wrappers.
	/// </summary>
	public class CertManager
	{

		/// <summary>
		/// All imports use DllImport defaults. Strings go in as null-terminated ANSI copies that
		/// last only for the call, and a null string goes in as a null pointer. A bool result is
		/// read as a 4-byte Win32 BOOL, where any nonzero value counts as true.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetSysFreeString")]
		public static extern bool SetSysFreeString();

		/// <summary>
		/// The EntryPoint text, not the C# method name, is looked up among the DLL's exports. A
		/// missing DLL throws DllNotFoundException on the first call. A missing export throws
		/// EntryPointNotFoundException only when that one import is first called.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="About")]
		public static extern bool About();

		/// <summary>
		/// No import sets CallingConvention, so each uses the platform default, which is stdcall on
		/// 32-bit Windows. During ANSI conversion, characters that the current code page cannot
		/// represent are replaced, so such text in IDs or passwords does not reach the library
		/// unchanged.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Backup")]
		public static extern bool CertManager_Backup(string pszUserID);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Recover")]
		public static extern bool CertManager_Recover(string pszUserID);

		/// <summary>
		/// The four strings are positional and all the same type. Swapping two of them at a call
		/// site still compiles and still calls the export, so the argument order at each caller
		/// matters.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Issue")]
		public static extern bool CertManager_Issue(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Suspend")]
		public static extern bool CertManager_Suspend(string pszUserID, string pszPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Revoke")]
		public static extern bool CertManager_Revoke(string pszUserID, string pszPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_KeyNew")]
		public static extern bool CertManager_KeyNew(string pszUserID, string pszPasswd);

		/// <summary>
		/// The old password comes before the new one. Both are plain strings, so reversing them
		/// compiles without any warning.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_ChangePassword")]
		public static extern bool CertManager_ChangePassword(string pszUserID, string pszOldPasswd, string pszNewPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_Status")]
		public static extern bool CertManager_Status(string pszUserID);

		[DllImport("SKCommVB.DLL", EntryPoint="ChangeStorageMedia")]
		public static extern bool ChangeStorageMedia(string pszUserID);

		[DllImport("SKCommVB.DLL", EntryPoint="RemoveFromMedia")]
		public static extern bool RemoveFromMedia(string pszUserID);

		[DllImport("SKCommVB.DLL", EntryPoint="VerifyPassword")]
		public static extern bool VerifyPassword(string pszUserID);

		/// <summary>
		/// The library's integer parameters and returns are 32-bit (a Windows long), so they are
		/// declared as C# int.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetSmartCardPort")]
		public static extern bool SetSmartCardPort(int nPort);

		/// <summary>
		/// The int mode values here and in the other int-taking setters go through unchanged as
		/// 32-bit values. Nothing in this class checks their range.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetSelectDialogMode")]
		public static extern bool SetSelectDialogMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetDisketteDrive")]
		public static extern bool SetDisketteDrive(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetMiscMedia")]
		public static extern bool SetMiscMedia(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="ShowConfigMenu")]
		public static extern bool ShowConfigMenu();

		/// <summary>
		/// ExportP12 and ExportP12_New have the same managed signature but bind to separate
		/// exports. Which one a caller picks decides which native function runs.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="ExportP12")]
		public static extern bool ExportP12(string pszUserID, string pPasswd);

		/// <summary>
		/// Unlike ExportP12, this import takes only a password and no user ID.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="ImportP12")]
		public static extern bool ImportP12(string pPasswd);

		/// <summary>
		/// This is the only configuration call that returns a number instead of a bool. The value
		/// comes back as a 32-bit int.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetWrongPasswordLimit")]
		public static extern int SetWrongPasswordLimit(int count);

		[DllImport("SKCommVB.DLL", EntryPoint="SetCmpPort80")]
		public static extern bool SetCmpPort80();

		[DllImport("SKCommVB.DLL", EntryPoint="AutoBackup")]
		public static extern bool AutoBackup(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetGlobalCardPin")]
		public static extern bool SetGlobalCardPin(string pszPin);

		[DllImport("SKCommVB.DLL", EntryPoint="SetCardApi")]
		public static extern bool SetCardApi(string apiName);

		[DllImport("SKCommVB.DLL", EntryPoint="SetUserId")]
		public static extern bool SetUserId(string pszUserID);

		[DllImport("SKCommVB.DLL", EntryPoint="SetApiCompatibleMode")]
		public static extern bool SetApiCompatibleMode(int mode);

		/// <summary>
		/// Both arguments are strings, even the one named mode, so they go through the same ANSI
		/// conversion as the other text arguments.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetServiceMode")]
		public static extern bool SetServiceMode(string host, string mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetSessionServicePort")]
		public static extern bool SetSessionServicePort(int port);

		/// <summary>
		/// Returns the raw pointer. GetLastErrorMsg further down converts it into a string.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_GetLastErrorMsg")]
		public static extern IntPtr Internal_GetLastErrorMsg();

		/// <summary>
		/// SetLastError is left at its default of false on every import. As a result,
		/// Marshal.GetLastWin32Error does not capture Win32 errors raised by these calls.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="GetLastErrorCode")]
		public static extern int GetLastErrorCode();

		[DllImport("SKCommVB.DLL", EntryPoint="LocalPathValidationOnOff")]
		public static extern bool LocalPathValidationOnOff(int Flag);

		[DllImport("SKCommVB.DLL", EntryPoint="LocalCertPathInclude")]
		public static extern bool LocalCertPathInclude(int Flag);

		/// <summary>
		/// Nothing in this class frees the pointer returned by this import or by any other
		/// Internal_ import. A caller that uses the raw IntPtr directly must do its own conversion
		/// with Marshal.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_GetToken")]
		public static extern IntPtr Internal_GetToken(string pString, string pToken);

		/// <summary>
		/// SignDataB64 and SignDataNextB64 take an identical parameter list but are distinct
		/// exports. Only the EntryPoint separates them.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SignDataB64")]
		public static extern IntPtr Internal_SignDataB64(string pPasswd, string pPlainText, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SignDataNextB64")]
		public static extern IntPtr Internal_SignDataNextB64(string pPasswd, string pPlainText, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_VerifyDataB64")]
		public static extern IntPtr Internal_VerifyDataB64(string pB64Signature, int mode);

		/// <summary>
		/// Returns a pointer and so has a string wrapper. Its counterpart just below returns bool
		/// instead.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SignData_ne_B64")]
		public static extern IntPtr Internal_SignData_ne_B64(string pPasswd, string pPlainText, int mode);

		/// <summary>
		/// Has no Internal_ prefix and returns a plain BOOL, so its result needs no string
		/// conversion. It takes the plain text, the signature and a certificate or key, all as
		/// separate strings.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="VerifyData_ne_B64")]
		public static extern bool VerifyData_ne_B64(string pPlainText, string pB64Signature, string pB64CertOrKey, int type);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_DecryptDataB64")]
		public static extern IntPtr Internal_DecryptDataB64(string pB64Key, string pPasswd, string pB64CipherText, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_EncryptDataB64")]
		public static extern IntPtr Internal_EncryptDataB64(string pB64Cert, string pPlainText, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_DecryptB64")]
		public static extern IntPtr Internal_DecryptB64(string pB64CipherText, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_EncryptB64")]
		public static extern IntPtr Internal_EncryptB64(string pPlainText, int mode);

		/// <summary>
		/// Returns a pointer, while UnsetMatchedContext below returns bool. The wrapper
		/// SetMatchedContext converts the pointer into a string.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SetMatchedContext")]
		public static extern IntPtr Internal_SetMatchedContext(string pszUserID, string pszSuffix);

		[DllImport("SKCommVB.DLL", EntryPoint="UnsetMatchedContext")]
		public static extern bool UnsetMatchedContext();

		/// <summary>
		/// Takes the same user ID and suffix as Internal_SetMatchedContext, plus a password and an
		/// int Type. It has its own wrapper, SetMatchedContextExt.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SetMatchedContextExt")]
		public static extern IntPtr Internal_SetMatchedContextExt(string pszUserID, string pszSuffix, string pszPasswd, int Type);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_DownloadCertificateExt")]
		public static extern IntPtr Internal_DownloadCertificateExt(string pszUserID, int CertType);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManagerByMatchedContext")]
		public static extern bool CertManagerByMatchedContext(string pszUserID, string pszSuffix, int Type);

		/// <summary>
		/// Takes no arguments. Nothing in this class calls it before the other imports, so any call
		/// ordering is left to the callers.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="InitAPI")]
		public static extern bool InitAPI();

		[DllImport("SKCommVB.DLL", EntryPoint="Identify")]
		public static extern bool Identify(string pszUserID, string pszIDN);

		[DllImport("SKCommVB.DLL", EntryPoint="SetLanguageMode")]
		public static extern bool SetLanguageMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="ShowMessage")]
		public static extern bool ShowMessage(string msg, int type);

		/// <summary>
		/// The bool parameter goes in as a 4-byte BOOL, with true sent as 1 and false as 0.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_SignFileB64")]
		public static extern IntPtr Internal_SignFileB64(string pPasswd, string pFilePath, bool includeContentToFile, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_RemoveLF")]
		public static extern IntPtr Internal_RemoveLF(string pSrc);

		[DllImport("SKCommVB.DLL", EntryPoint="ShowConfigMenuX")]
		public static extern bool ShowConfigMenuX(string pCmdLine);

		[DllImport("SKCommVB.DLL", EntryPoint="SetDeviceOrder")]
		public static extern bool SetDeviceOrder(string pOrderStr);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_X2P")]
		public static extern IntPtr Internal_X2P(string pXtr);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_P2X")]
		public static extern IntPtr Internal_P2X(string pPtr);

		[DllImport("SKCommVB.DLL", EntryPoint="SetDialogModalMode")]
		public static extern bool SetDialogModalMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetPasswordEncMode")]
		public static extern bool SetPasswordEncMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetLogoFile")]
		public static extern bool SetLogoFile(string pLogoFile);

		[DllImport("SKCommVB.DLL", EntryPoint="SetCertNewUrlInfo")]
		public static extern bool SetCertNewUrlInfo(string pCertNewUrl);

		[DllImport("SKCommVB.DLL", EntryPoint="SetExipreCheckSkip")]
		public static extern bool SetExipreCheckSkip(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetCmpConfig")]
		public static extern bool SetCmpConfig(string ip, int port);

		/// <summary>
		/// Takes two file paths, while the next import takes signature text as its first argument
		/// in place of a path. Both return pointers that the wrappers convert.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_VerifyFile")]
		public static extern IntPtr Internal_VerifyFile(string pSignFilePath, string pOriginFilePath);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_VerifyFileWithSignature")]
		public static extern IntPtr Internal_VerifyFileWithSignature(string pSignFileMsg, string pOriginFilePath);

		[DllImport("SKCommVB.DLL", EntryPoint="SetScanByDialogChoiceMode")]
		public static extern bool SetScanByDialogChoiceMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="ClearSessionService")]
		public static extern bool ClearSessionService(string host, string sevice);

		[DllImport("SKCommVB.DLL", EntryPoint="SetKeySaferMode")]
		public static extern bool SetKeySaferMode(int mode);

		/// <summary>
		/// Takes the same four positional strings as CertManager_Issue, plus an int Mode at the
		/// end.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="IssueCertExt")]
		public static extern bool IssueCertExt(string pszRefNo, string pszAuthCode, string pszUserID, string pszPasswd, int Mode);

		[DllImport("SKCommVB.DLL", EntryPoint="RenewCertExt")]
		public static extern bool RenewCertExt(string pszUserID, string pszPasswd, int Mode);

		/// <summary>
		/// Returns a pointer rather than a bool, so its wrapper VerifyCardPin yields text or null,
		/// not true or false.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="Internal_VerifyCardPin")]
		public static extern IntPtr Internal_VerifyCardPin(string pin, int flag);

		[DllImport("SKCommVB.DLL", EntryPoint="CertManager_CertNew")]
		public static extern bool CertManager_CertNew(string pszUserID, string pszPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="DeviceCleanUp")]
		public static extern bool DeviceCleanUp();

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_DataHash")]
		public static extern IntPtr Internal_DataHash(string pSrc, int mode);

		/// <summary>
		/// Returns bool, unlike Internal_SignFileB64, which returns a pointer. It takes a source
		/// path and a destination path.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="CreateSignFile")]
		public static extern bool CreateSignFile(string pPassword, string pszOrgPath, string pszDesPath, int Mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetLogoURL")]
		public static extern bool SetLogoURL(string BannerURL, string LocalPath);

		/// <summary>
		/// The parameter is named like a number but is declared as a string, so it goes in as ANSI
		/// text.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetTopSaveDevice")]
		public static extern bool SetTopSaveDevice(string nDevice);

		/// <summary>
		/// The string goes through unchanged. Nothing here checks its format.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="SetDeviceViewOrder")]
		public static extern bool SetDeviceViewOrder(string new_map);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_GetMacAddress")]
		public static extern IntPtr Internal_GetMacAddress(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetPolicyFilter")]
		public static extern bool SetPolicyFilter(string pszOID, int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="SetWebAccMode")]
		public static extern bool SetWebAccMode(int mode);

		[DllImport("SKCommVB.DLL", EntryPoint="Internal_GetEncryptedPassword")]
		public static extern IntPtr Internal_GetEncryptedPassword(string pPasswd);

		/// <summary>
		/// Takes the same parameters as ExportP12 but binds to its own export.
		/// </summary>
		[DllImport("SKCommVB.DLL", EntryPoint="ExportP12_New")]
		public static extern bool ExportP12_New(string pszUserID, string pPasswd);

		[DllImport("SKCommVB.DLL", EntryPoint="ImportP12_New")]
		public static extern bool ImportP12_New(string pPasswd);

		/// <summary>
		/// Each wrapper below follows the same pattern. Marshal.PtrToStringAnsi reads the library's
		/// ANSI text up to the first null terminator. A null (zero) pointer gives null, not an
		/// empty string, so callers must check the result for null.
		/// </summary>
		public static string GetLastErrorMsg() {
			// The bytes are decoded with the system's default ANSI code page. For example, a
			// buffer holding 0x41 0x42 0x00 0x43 gives "AB", because everything after the first
			// zero byte is dropped. The result is a managed copy, so it does not depend on the
			// native buffer afterwards.
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_GetLastErrorMsg());
		}
		/// <summary>
		/// Both strings go in as ANSI copies. The returned pointer is read once and is not freed
		/// here.
		/// </summary>
		public static string GetToken(string pString, string pToken) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_GetToken(pString, pToken));
		}
		/// <summary>
		/// Passes the password, text and mode straight through. The returned text is null whenever
		/// the native call returns a zero pointer.
		/// </summary>
		public static string SignDataB64(string pPasswd, string pPlainText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SignDataB64(pPasswd, pPlainText, mode));
		}
		public static string SignDataNextB64(string pPasswd, string pPlainText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SignDataNextB64(pPasswd, pPlainText, mode));
		}
		public static string VerifyDataB64(string pB64Signature, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_VerifyDataB64(pB64Signature, mode));
		}
		public static string SignData_ne_B64(string pPasswd, string pPlainText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SignData_ne_B64(pPasswd, pPlainText, mode));
		}
		public static string DecryptDataB64(string pB64Key, string pPasswd, string pB64CipherText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_DecryptDataB64(pB64Key, pPasswd, pB64CipherText, mode));
		}
		public static string EncryptDataB64(string pB64Cert, string pPlainText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_EncryptDataB64(pB64Cert, pPlainText, mode));
		}
		public static string DecryptB64(string pB64CipherText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_DecryptB64(pB64CipherText, mode));
		}
		public static string EncryptB64(string pPlainText, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_EncryptB64(pPlainText, mode));
		}
		public static string SetMatchedContext(string pszUserID, string pszSuffix) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SetMatchedContext(pszUserID, pszSuffix));
		}
		public static string SetMatchedContextExt(string pszUserID, string pszSuffix, string pszPasswd, int Type) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SetMatchedContextExt(pszUserID, pszSuffix, pszPasswd, Type));
		}
		public static string DownloadCertificateExt(string pszUserID, int CertType) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_DownloadCertificateExt(pszUserID, CertType));
		}
		/// <summary>
		/// Forwards includeContentToFile unchanged, and the import then sends it as a 4-byte BOOL.
		/// </summary>
		public static string SignFileB64(string pPasswd, string pFilePath, bool includeContentToFile, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_SignFileB64(pPasswd, pFilePath, includeContentToFile, mode));
		}
		/// <summary>
		/// Only the conversion happens here. Whatever the native function does to the text is
		/// decided inside the DLL.
		/// </summary>
		public static string RemoveLF(string pSrc) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_RemoveLF(pSrc));
		}
		public static string X2P(string pXtr) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_X2P(pXtr));
		}
		public static string P2X(string pPtr) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_P2X(pPtr));
		}
		public static string VerifyFile(string pSignFilePath, string pOriginFilePath) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_VerifyFile(pSignFilePath, pOriginFilePath));
		}
		public static string VerifyFileWithSignature(string pSignFileMsg, string pOriginFilePath) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_VerifyFileWithSignature(pSignFileMsg, pOriginFilePath));
		}
		/// <summary>
		/// Callers get text or null rather than a bool. Any test for success has to look at the
		/// returned string.
		/// </summary>
		public static string VerifyCardPin(string pin, int flag) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_VerifyCardPin(pin, flag));
		}
		public static string DataHash(string pSrc, int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_DataHash(pSrc, mode));
		}
		public static string GetMacAddress(int mode) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_GetMacAddress(mode));
		}
		/// <summary>
		/// The password reaches the library as an ANSI copy made for the call. The result is
		/// converted just like every other wrapper's result.
		/// </summary>
		public static string GetEncryptedPassword(string pPasswd) {
			return System.Runtime.InteropServices.Marshal.PtrToStringAnsi(Internal_GetEncryptedPassword(pPasswd));
		}
	}
}
