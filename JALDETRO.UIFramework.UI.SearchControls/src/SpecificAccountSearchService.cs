/*
 * Searches an in-memory set of accounts assigned through SpecificAccounts instead of calling a
 * service. Codes match by AccountNo prefix and names by AccountName substring, and the format
 * overloads ignore their format. SpecificAccounts must be set before any search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.UIFramework.UI.Controls
{
    public class SpecificAccountSearchService : ICodeSearchServiceEx
    {
        // 항상 특정 전문임직원이 소유하고 있는 계좌 목록을 출력하는 검색 서비스

        public IEnumerable<AccountT> SpecificAccounts { get; set; }

        private bool _doSearchAllName = false;

        /// <summary>
        /// 파라미터의 기본값을 true로 하고 싶지만, XAML에서 사용될 수 있으므로 기본값을 false로 하고 인자 없는 생성자를 추가 함
        /// </summary>
        public SpecificAccountSearchService()
        {

        }

        /// <summary>
        /// new SpecificAccountSearchService() binds to the parameterless constructor and leaves
        /// _doSearchAllName false; only an explicit argument to this one changes it.
        /// </summary>
        public SpecificAccountSearchService(bool doSearchName = true)
        {
            _doSearchAllName = doSearchName;
        }

        public bool doSearchAllName
        {
            get
            {
                return _doSearchAllName;
            }
            set
            {
                _doSearchAllName = value;
            }
        }

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            if (string.IsNullOrEmpty(code)) return null;
            var results = SpecificAccounts.Where(result => result.AccountNo.StartsWith(code));
            return results;
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            // When doSearchAllName is true an empty name is still searched, and because every
            // string contains "", all accounts are returned.
            if (!_doSearchAllName && string.IsNullOrEmpty(name)) return null;
            var results = SpecificAccounts.Where(result => result.AccountName.Contains(name));
            return results;
        }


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
