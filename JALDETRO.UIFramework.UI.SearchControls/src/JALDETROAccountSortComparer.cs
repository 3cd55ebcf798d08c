/*
 * Sorts account strings made of two or three dash-separated numbers. Each part is padded to a
 * fixed width, so a text compare of the padded strings follows numeric order.
 */
using System;
using System.Collections;

namespace JALDETRO.UIFramework.UI.Controls
{
    internal class JALDETROAccountSortComparer : IComparer
    {
        /// <summary>
        /// 계정 정렬
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            return String.Compare(GetAccountString(x), GetAccountString(y));
        }

        /// <summary>
        /// 문자열 비교를 위해 변형
        /// </summary>
        /// <param name="x"></param>
        /// <returns></returns>
        private string GetAccountString(object x)
        {
            string[] objSplit = x.ToString().Split('-');
            string strRet = "";

            int col1 = 0;
            int col2 = 0;
            int col3 = 0;

            // A part that is not a number makes Convert.ToInt32 throw FormatException. Any count
            // other than two or three parts leaves all columns zero.
            if (objSplit.Length == 2)
            {
                col1 = Convert.ToInt32(objSplit[0]);
                col2 = Convert.ToInt32(objSplit[1]);
            }
            else if (objSplit.Length == 3)
            {
                col1 = Convert.ToInt32(objSplit[0]);
                col2 = Convert.ToInt32(objSplit[1]);
                col3 = Convert.ToInt32(objSplit[2]);
            }

            // For example, "12-3" gives 12, 3 and 0, which becomes "000012000300". That sorts
            // after "9-99", which becomes "000009009900".
            strRet = string.Format("{0:000000}{1:0000}{2:00}", col1, col2, col3);

            return strRet;
        }
    }
}
