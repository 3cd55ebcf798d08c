using System.Collections.Generic;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// 공통코드 제공자 - ICommonCodeProvider
    /// <para>Multi-Language 처리를 위해 공통코드 리소스 제공용도로 사용된다.</para>
    /// </summary>
    public interface ICommonCodeProvider
    {
        /// <summary>
        /// Overloads differ by filtering on a parent code value and by restricting results to
        /// usable codes.
        /// </summary>
        IList<CommonCodeT> GetCode(string codeID);
        IList<CommonCodeT> GetCode(string codeID, bool usableCodeValueOnly);
        IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue);
        IList<CommonCodeT> GetCode(string codeID, string higherCode, string higherCodeValue, bool usableCodeValueOnly);
    }
}
