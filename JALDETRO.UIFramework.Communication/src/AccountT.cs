using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// An account as the search controls and service roles hand it on: account number parts
    /// (Acopno-Acopseq-Accacd), names and the firm numbers of the bond/stock/union accounts.
    /// </summary>
    [Serializable]
    public class AccountT
    {
        public string Acopno { get; set; } = string.Empty;

        public string Acopseq { get; set; } = string.Empty;

        public string Accacd { get; set; } = string.Empty;

        public string AccountName { get; set; }

        public string AccacdNm { get; set; }

        public string IRC_BOND { get; set; }

        public string IRC_STOCK { get; set; }

        public string IRC_UNION { get; set; }

        public string PartiOrgCd { get; set; }

        /// <summary>
        /// The account number "Acopno-Acopseq[-Accacd]". Setting it splits the text at '-' into
        /// those parts; missing parts become empty.
        /// </summary>
        public string AccountNo
        {
            get
            {
                string accountNo = Acopno;
                if (!string.IsNullOrEmpty(Acopseq))
                {
                    accountNo += "-" + Acopseq;
                }
                if (!string.IsNullOrEmpty(Accacd))
                {
                    accountNo += "-" + Accacd;
                }
                return accountNo;
            }
            set
            {
                string[] parts = (value ?? string.Empty).Split('-');
                Acopno = parts[0].Trim();
                Acopseq = parts.Length > 1 ? parts[1].Trim() : string.Empty;
                Accacd = parts.Length > 2 ? parts[2].Trim() : string.Empty;
            }
        }
    }
}
