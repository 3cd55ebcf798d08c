// Stand-in for the JALDETRO SAFE web-service server: the matching rules the code/name lookups of the
// search controls (007) rely on.
using System;
using System.Xml.Linq;

namespace ServerStandIn
{
    public static class Lookup
    {
        /// <summary>
        /// A code condition as the server's LIKE 'keyword%' reads it: empty matches everything, '%'
        /// stands for any text (so the "%" that a popup puts before the code finds it anywhere),
        /// letters compare without case.
        /// </summary>
        public static bool Code(string value, string keyword)
        {
            return Like(value ?? string.Empty, (keyword ?? string.Empty) + "%");
        }

        /// <summary>
        /// A name condition: empty matches everything; a filter-button range "가|나", "A|가", "0|A"
        /// matches the names of that initial group (ㄱ, Latin letters, digits); any other keyword
        /// matches the names containing it.
        /// </summary>
        public static bool Name(string value, string keyword)
        {
            value = value ?? string.Empty;
            if (string.IsNullOrEmpty(keyword))
            {
                return true;
            }
            int bar = keyword.IndexOf('|');
            if (bar < 0)
            {
                return value.IndexOf(keyword, StringComparison.OrdinalIgnoreCase) >= 0;
            }
            string from = keyword.Substring(0, bar);
            if (from == "0")
            {
                return value.Length > 0 && char.IsDigit(value[0]);
            }
            if (from == "A")
            {
                return CustBrCmmInfoSchService.StartsWithInitial(value, "A");
            }
            if (from.Length == 1 && from[0] >= '가' && from[0] <= '힣')
            {
                const string initials = "ㄱㄲㄴㄷㄸㄹㅁㅂㅃㅅㅆㅇㅈㅉㅊㅋㅌㅍㅎ";
                return CustBrCmmInfoSchService.StartsWithInitial(value, initials[(from[0] - '가') / 588].ToString());
            }
            return value.Contains(keyword);
        }

        /// <summary>An optional equality condition: empty matches everything.</summary>
        public static bool Is(string value, string keyword)
        {
            return string.IsNullOrEmpty(keyword) || keyword == (value ?? string.Empty);
        }

        public static string Attr(XElement row, string name)
        {
            return (string)row.Attribute(name) ?? string.Empty;
        }

        private static bool Like(string value, string pattern)
        {
            if (pattern.Length == 0)
            {
                return value.Length == 0;
            }
            if (pattern[0] == '%')
            {
                for (int i = 0; i <= value.Length; i++)
                {
                    if (Like(value.Substring(i), pattern.Substring(1)))
                    {
                        return true;
                    }
                }
                return false;
            }
            return value.Length > 0
                && (pattern[0] == '_' || char.ToUpperInvariant(pattern[0]) == char.ToUpperInvariant(value[0]))
                && Like(value.Substring(1), pattern.Substring(1));
        }
    }
}
