/*
 * Carries a set of per-call options as plain mutable properties. Each property is a direct get/set
 * over one private field, with no validation and no link between fields. A new instance starts
 * with special-character checking, enabled, compression and encryption on, and with signing and
 * debug off. The signature requirement starts at None, every string is empty, and the last four
 * flags are false. Changing one property never changes another, so callers must set related values
 * together.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace JALDETRO.UIFramework.Communication
{
    /// <summary>
    /// Used to transfer behavior data
    /// </summary>
    public class BehaviorParameterT
    {
        #region Local variable definitions
        /// <summary>
        /// Whether to check special characters
        /// </summary>
        private bool checkSpecialCharacters = true;
        /// <summary>
        /// Defaults to true, like compress and encrypt below, so a caller that wants any of them
        /// off must clear each one explicitly.
        /// </summary>
        private bool enabled = true;
        private bool compress = true;
        private bool encrypt = true;
        /// <summary>
        /// Off by default and stored apart from signedReq, so setting Sign does not change
        /// SignedReq, nor the reverse.
        /// </summary>
        private bool sign = false;
        private bool debug = false;
        private SignedReqType signedReq = SignedReqType.None;
        /// <summary>
        /// String fields start as empty rather than null, but the setters store whatever is passed,
        /// so a null assigned later comes back as null from the getter.
        /// </summary>
        private string webMethodName = string.Empty;
        /// <summary>
        /// Temporary number
        /// </summary>
        private string tempNumber = string.Empty;
        /// <summary>
        /// Client endpoint validation code
        /// </summary>
        private string currentActiveCode = string.Empty;
        private string clientEndPointName = string.Empty;
        private string _ProgramId = string.Empty;
        private string _ProgramName = string.Empty;
        private bool _IsLimitDownload = false;
        private bool _IsSearchOnly = false;
        private bool _IsManager = false;
        private bool _CanRevoke = false;
        #endregion
        #region Attributes definitions
        /// <summary>
        /// Whether to check special characters
        /// </summary>
        /// <value>Whether to check special characters</value>
        public bool CheckSpecialCharacters
        {
            // Reads and writes only checkSpecialCharacters, and no event or check runs when the
            // value changes.
            get { return checkSpecialCharacters; }
            set { checkSpecialCharacters = value; }
        }
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }
        public bool Compress
        {
            get { return compress; }
            set { compress = value; }
        }
        /// <value>Whether encryption is used</value>
        public bool Encrypt
        {
            get { return encrypt; }
            set { encrypt = value; }
        }
        /// <value>Whether signing is used</value>
        public bool Sign
        {
            get { return sign; }
            set { sign = value; }
        }
        public bool Debug
        {
            get { return debug; }
            set { debug = value; }
        }
        /// <value> signature requirement</value>
        public SignedReqType SignedReq
        {
            // Returns the field as stored, which is SignedReqType.None until a caller assigns
            // another value.
            get { return signedReq; }
            set { signedReq = value; }
        }
        /// <value>Name</value>
        public string WebMethodName
        {
            get { return webMethodName; }
            set { webMethodName = value; }
        }
        /// <summary>
        /// Temporary number
        /// </summary>
        /// <value>Temporary number</value>
        public string TempNumber
        {
            get { return tempNumber; }
            set { tempNumber = value; }
        }
        /// <summary>
        /// Client endpoint validation code
        /// </summary>
        /// <value>Client endpoint validation code</value>
        public string CurrentActiveCode
        {
            get { return currentActiveCode; }
            set { currentActiveCode = value; }
        }
        /// <value>Name</value>
        public string ClientEndPointName
        {
            get { return clientEndPointName; }
            set { clientEndPointName = value; }
        }
        /// <value>Program number</value>
        public string ProgramId
        {
            // No trimming or length check is done, so the value set is returned exactly as given.
            get { return _ProgramId; }
            set { _ProgramId = value; }
        }
        /// <value>Program name</value>
        public string ProgramName
        {
            get { return _ProgramName; }
            set { _ProgramName = value; }
        }
        /// <summary>
        /// Like the other boolean properties here, this is a plain pass-through with no side
        /// effects when changed.
        /// </summary>
        public bool IsLimitDownload
        {
            get { return _IsLimitDownload; }
            set { _IsLimitDownload = value; }
        }
        public bool IsSearchOnly
        {
            get { return _IsSearchOnly; }
            set { _IsSearchOnly = value; }
        }
        public bool IsManager
        {
            get { return _IsManager; }
            set { _IsManager = value; }
        }
        /// <value>Whether undo is allowed</value>
        public bool CanRevoke
        {
            get { return _CanRevoke; }
            set { _CanRevoke = value; }
        }
        #endregion
    }
}
