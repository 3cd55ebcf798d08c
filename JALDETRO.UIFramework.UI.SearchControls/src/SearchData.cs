/*
 * Holds one search result row as string properties, each null until assigned. The empty
 * constructor lets the object be created first and then filled one property at a time.
 */
using JALDETRO.UIFramework.UI.Controls;


namespace JALDETRO.UIFramework.UI.Controls
{
    public class SearchData
    {
        public string NO { get; set; }
        public string Account6 { get; set; }
        public string Account4 { get; set; }

        public string AccountCode { get; set; }
        public string AccountType { get; set; }

        public string AccountTypeName { get; set; }

        public string AccountTypeMix { get; set; }

        public string AccountName { get; set; }
        public string AccountIRC { get; set; }

        public string AccountIRC2 { get; set; }

        public string AccountIRC3 { get; set; }

        public string PartiOrgCd { get; set; }
        public string RoleCd { get; set; }

        public SearchData()
        {

        }
    }
}
