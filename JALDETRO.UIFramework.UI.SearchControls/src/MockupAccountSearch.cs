/*
 * Supplies fixed sample bank accounts for account search without calling any service.
 * PopulateSearchResult fills an in-memory list in one of two shapes depending on the format, and
 * must run before either search, because both filter that list. Codes match by AccountNo prefix
 * and names by AccountName substring. The format-taking overloads ignore their format and use
 * whatever list was last populated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class MockupAccountSearch : ICodeSearchServiceEx
    {
        private List<AccountT> _searchResults;

        public void PopulateSearchResult(AccountFormat accountFormat)
        {
            _searchResults = new List<AccountT>();

            // F6_4_2 gives 11 three-part numbers, each with an AccacdNm; any other format gives 6
            // two-part numbers without AccacdNm.
            if (accountFormat == AccountFormat.F6_4_2)
            {
                _searchResults.Add(new AccountT { AccountNo = "000012-0001-01", AccountName = "한국은행", AccacdNm = "자기분" });
                _searchResults.Add(new AccountT { AccountNo = "000012-0001-02", AccountName = "한국은행", AccacdNm = "수탁분" });
                _searchResults.Add(new AccountT { AccountNo = "000012-0001-03", AccountName = "한국은행", AccacdNm = "고유분" });
                _searchResults.Add(new AccountT { AccountNo = "123456-1234-01", AccountName = "신한은행", AccacdNm = "자기분" });
                _searchResults.Add(new AccountT { AccountNo = "123456-1234-02", AccountName = "신한은행", AccacdNm = "수탁분" });
                _searchResults.Add(new AccountT { AccountNo = "123456-2234-01", AccountName = "국민은행", AccacdNm = "자기분" });
                _searchResults.Add(new AccountT { AccountNo = "123456-2234-02", AccountName = "국민은행", AccacdNm = "수탁분" });
                _searchResults.Add(new AccountT { AccountNo = "223456-1234-01", AccountName = "제일은행", AccacdNm = "자기분" });
                _searchResults.Add(new AccountT { AccountNo = "223456-1234-02", AccountName = "제일은행", AccacdNm = "수탁분" });
                _searchResults.Add(new AccountT { AccountNo = "223456-2234-01", AccountName = "농협", AccacdNm = "자기분" });
                _searchResults.Add(new AccountT { AccountNo = "323456-1234-01", AccountName = "하나은행", AccacdNm = "자기분" });
            }
            else
            {
                _searchResults.Add(new AccountT { AccountNo = "000012-0001", AccountName = "한국은행" });
                _searchResults.Add(new AccountT { AccountNo = "123456-0001", AccountName = "신한은행" });
                _searchResults.Add(new AccountT { AccountNo = "123456-2234", AccountName = "국민은행" });
                _searchResults.Add(new AccountT { AccountNo = "223456-1234", AccountName = "제일은행" });
                _searchResults.Add(new AccountT { AccountNo = "223456-2234", AccountName = "농협" });
                _searchResults.Add(new AccountT { AccountNo = "323456-1234", AccountName = "하나은행" });
            }
        }

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            // Empty or null input returns null rather than the whole list. Example: with the
            // F6_4_2 list, "123456" matches four rows, two for each of two banks.
            if (!string.IsNullOrEmpty(code))
            {
                // The result is a lazy LINQ query over the list, evaluated only when the caller
                // enumerates it.
                var results = _searchResults.Where(result => result.AccountNo.StartsWith(code));
                return results;
            }
            return null;
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            // Matching is a case-sensitive substring test; with the F6_4_2 list, the first row's
            // AccountName matches three rows, one per AccacdNm.
            if (!string.IsNullOrEmpty(name))
            {
                var results = _searchResults.Where(result => result.AccountName.Contains(name));
                return results;
            }
            return null;
        }


        /// <summary>
        /// format is not used; the list built by PopulateSearchResult alone decides the row shape.
        /// </summary>
        public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
        {
            return SearchByCode(code);
        }

        public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
        {
            return SearchByName(name);
        }
    }
}
