/*
 * Turns the entries of a dictionary or a NameValueCollection into "key:value" strings set by
 * reflection on a new ReqCondVO, in the collection's enumeration order: the first entry goes into
 * cond1, the next into cond2, and so on.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using JALDETRO.UIFramework.DataModel;

namespace JALDETRO.UIFramework
{
    public static class PrivacyExtension
    {
        /// <summary>
        ///  Dictionary를 ReqCondVO로 매핑
        /// </summary>
        /// <typeparam name="TKey"></typeparam>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static object ToReqCondVO<TKey, TValue>(this IDictionary<TKey, TValue> collection)
        {
            ReqCondVO req = new ReqCondVO();

            int i = 1;
            foreach (KeyValuePair<TKey, TValue> item in collection)
            {
                string key = item.Key.ToString();
                string value = item.Value.ToString();
                // For {"a":1,"b":2} this sets cond1 to "a:1" and cond2 to "b:2". GetProperty
                // returns null when no matching condN property exists, so the number of entries is
                // bounded by ReqCondVO's cond properties.
                req.GetType().GetProperty("cond" + i).SetValue(req, key + ":" + value, null);
                i++;
            }
            return req;
        }

        /// <summary>
        ///  NameValueCollection을 ReqCondVO로 매핑
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static object ToReqCondVO(this NameValueCollection collection)
        {
            ReqCondVO req = new ReqCondVO();

            int i = 1;
            foreach(string key in collection.Keys)
            {
                // The indexer joins several values of one key with commas, so the entry becomes,
                // for example, "x:1,2".
                req.GetType().GetProperty("cond" + i).SetValue(req, key + ":" + collection[key], null);
                i++;
            }
            return req;
        }
    }
}
