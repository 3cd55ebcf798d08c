/*
 * Wraps the static CertManager API for certificate signing and password checks, showing WPF
 * message boxes for failures. RepudiationData initializes the API, selects a certificate and signs
 * the text. It then runs a dummy sign and verify to obtain the signer's public key.
 * SetPrepareSigned and CheckCertificate retry selection or password verification with a
 * per-attempt wrong-password limit of 1, restoring 5 afterwards. Both loops share the static
 * _DNErrorCnt, so wrong-password counts can carry across calls; the service mode comes from
 * AppBrowserGuid on the current Application.
 */
using System.Windows;
using JALDETRO.UIFramework.SKCommVB;

namespace JALDETRO.UIFramework
{
    public class SignKoreaDLL
    {
        /// <summary>
        /// Shared wrong-password counter: both loops reset it on success, only SetPrepareSigned
        /// resets it on exhaustion, and codes 2500 or 2501 leave it as is.
        /// </summary>
        static int _DNErrorCnt = 0;

        static string DN
        {
            get
            {
                // Requires Application.Current to implement IApplication; otherwise currApp is
                // null and the getter throws.
                var currApp = Application.Current as IApplication;
                return currApp.DN;
            }
        }

        static string AppBrowserGuid
        {
            get
            {
                var currApp = Application.Current as IApplication;
                return currApp.AppBrowserGuid;
            }
        }

        static bool UseSoftCamp
        {
            get
            {
                try
                {
                    // A missing key (null) or text other than true or false makes Parse throw,
                    // which yields false.
                    return bool.Parse(System.Configuration.ConfigurationManager.AppSettings["UseSoftCamp"]);
                }
                catch
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// 공인인증서 서명값을 구한다.
        /// 반환값 = RAW서명값 + ";##;" + 서명자 공개키 + ";##;"
        /// </summary>
        /// <param name="planinText">원본</param>
        /// <returns></returns>
        public static string RepudiationData(string planinText, bool signFlag, bool canRevoke)
        {
            // InitAPI and SetServiceMode run on every call, before any other CertManager use in
            // this method.
            CertManager.InitAPI();
            //http://www.signkorea.com/KSNET_support/support55.asp
            CertManager.SetServiceMode(AppBrowserGuid, "");

            CertManager.SetPasswordEncMode(17);
            //*************
            //softcamp 추가
            if (UseSoftCamp)
                CertManager.SetKeySaferMode(5);
            //*************
            CertManager.SetWrongPasswordLimit(100000);

            // 이 메서드는 서명할 인증서가 공인인증서인 경우 반드시 호출해야 합니다.
            // 인증서 선택창을 여시려면, setMatchedContextExt 호출 인수의 3번째 파라미터를 ""(공백)으로 설정하십시오.  
            if (CertManager.SetMatchedContextExt("", "", "", 0x100) == null)
            {
                // A cancelled or failed choice stops the call, so no request goes out unsigned.
                throw new System.OperationCanceledException(CertManager.GetLastErrorMsg());
            }

            // Base64 signature over the caller's text, returned as the first field.
            string rawSigned = CertManager.SignData_ne_B64("", planinText, 0);

            // 서명 개시전 PreSign 단계 - 원래 패턴에서는 Server-side에서 해야 하는 일
            string cwtToken = CertManager.SignDataB64("", "Dummy", 1);
            // Pulls the data token out of the dummy signature; verifying it below yields the
            // pubkey token.
            string json_data = CertManager.GetToken(cwtToken, "data");

            CertManager.LocalPathValidationOnOff(0);
            // 서명 개시전 PreSign 단계 (Client-side에서의 사전 작업) 

            string strRetTemp = CertManager.VerifyDataB64(json_data, 1);
            string pubKey = CertManager.GetToken(strRetTemp, "pubkey");
            string mypubKey = CertManager.P2X(pubKey);

            return string.Format("{0};##;{1};##;", rawSigned, mypubKey);
        }

        /// <summary>
        /// 패스워드 체크
        /// </summary>
        /// <param name="passwdErrCnt">에러 허용 횟수</param>
        /// <returns>인증에 성공한 경우 true를 반환,</returns>
        public static bool SetPrepareSigned(int passwdErrCnt = 5)
        {
            bool isChecked = false;
            string StrSubDN = string.Empty;
            string subJect = string.Empty;

            CertManager.InitAPI();
            //http://www.signkorea.com/KSNET_support/support55.asp
            CertManager.SetServiceMode(AppBrowserGuid, "");

            CertManager.SetPasswordEncMode(17);
            CertManager.SetWrongPasswordLimit(1);

            // Makes at most passwdErrCnt attempts; with the default 5 and a counter at 0, wrong
            // passwords show [1/5] to [4/5], and the fifth shows the limit message, resets the
            // counter and returns false.
            for (int i = 1; i <= passwdErrCnt && !isChecked; i++)
            {
                // An empty subject means selection failed; the error code below tells which case
                // applies.
                subJect = CertManager.SetMatchedContextExt("", "", "", 0x100);

                if (!string.IsNullOrEmpty(subJect))
                {
                    isChecked = true;
                    _DNErrorCnt = 0;
                    break;
                }

                // Codes other than 2500, 2501 and 2417 show nothing and simply retry.
                var rtnValue = CertManager.GetLastErrorCode();

                if (rtnValue == 2500)
                {
                    MessageBox.Show("[인증 에러]: " + CertManager.GetLastErrorMsg());
                    break;
                }
                else if (rtnValue == 2501)
                {
                    MessageBox.Show("[인증 취소]:담당자 확인이 필요한 작업입니다.");
                    break;
                }
                else if (rtnValue == 2417) //인증서 비밀번호 틀림
                {
                    _DNErrorCnt++;
                    // A counter left over from an earlier call reaches the limit sooner; starting
                    // at 3, the second wrong password ends the loop.
                    if (_DNErrorCnt < passwdErrCnt)
                    {
                        MessageBox.Show(string.Format("[{0}/{1}]: ", _DNErrorCnt, passwdErrCnt) + CertManager.GetLastErrorMsg());
                    }
                    else
                    {
                        MessageBox.Show("[인증 횟수 초과]:비밀번호 입력 가능 횟수를 초과하였습니다.\n업무 진행을 중단합니다.");
                        _DNErrorCnt = 0;

                        isChecked = false;
                        break;
                    }
                }
            }

            // The limit is 1 only inside the loop and goes back to 5 on each non-throwing exit.
            CertManager.SetWrongPasswordLimit(5);

            return isChecked;
        }

        /// <summary>
        /// 인증서 확인
        /// </summary>
        /// <returns>인증 오류 : null, 인증 성공 : true, 인증 실패 : false</returns>
        public static bool? CheckCertificate(string dn, bool keepContext)
        {
            // Stays null when the loop ends on 2500 or 2501 or runs out of attempts on other
            // codes; true on success; false once the counter reaches 5.
            bool? returnValue = null;
            bool isCertificate = false;
            int passwdErrCnt = 5;

            CertManager.SetWrongPasswordLimit(1);
            for (int i = 1; i <= passwdErrCnt && returnValue == null; i++)
            {
                isCertificate = CertManager.VerifyPassword(dn);
                if (isCertificate)
                {
                    returnValue = true;
                    _DNErrorCnt = 0;
                    break;
                }

                var rtnValue = CertManager.GetLastErrorCode();

                if (rtnValue == 2500)
                {
                    MessageBox.Show("[인증 에러]: " + CertManager.GetLastErrorMsg());
                    break;
                }
                else if (rtnValue == 2501)
                {
                    MessageBox.Show("[인증 취소]:담당자 확인이 필요한 작업입니다.");
                    break;
                }
                else if (rtnValue == 2417)
                {
                    _DNErrorCnt++;
                    if (_DNErrorCnt < passwdErrCnt)
                    {
                        MessageBox.Show(string.Format("[{0}/{1}]: ", _DNErrorCnt, passwdErrCnt) + CertManager.GetLastErrorMsg());
                    }
                    else
                    {
                        MessageBox.Show("[인증 횟수 초과]:비밀번호 입력 가능 횟수를 초과하였습니다.\n업무 진행을 중단합니다.");
                        // The counter is not reset here, so it stays at 5 or more, and with the
                        // default limit the next wrong password in either method fails at once.
                        returnValue = false;
                        break;
                    }
                }
            }

            CertManager.SetWrongPasswordLimit(5);
            return returnValue;
        }
    }
}
