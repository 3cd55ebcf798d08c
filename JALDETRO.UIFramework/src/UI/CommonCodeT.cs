namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 공통코드 값 하나 (one row of the common-code file).
    /// </summary>
    public class CommonCodeT
    {
        public CommonCodeT(string codeID, string codeValue, string codeValueDescription, string codeValueShortDescription,
            string higherCode, string higherCodeValue, string remark, string usableYn, int screenOrder, bool isUsable)
        {
            CodeValue = codeValue;
            CodeValueDescription = codeValueDescription;
            ScreenOrder = screenOrder;
        }

        /// <summary>공통코드값</summary>
        public string CodeValue { get; private set; }

        /// <summary>공통코드값 설명 (shown in combo boxes)</summary>
        public string CodeValueDescription { get; private set; }

        /// <summary>화면 표시 순서</summary>
        public int ScreenOrder { get; private set; }
    }
}
