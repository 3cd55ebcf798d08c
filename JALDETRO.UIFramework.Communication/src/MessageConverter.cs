/*
 * Rebuilds plain XML from a SOAP body whose elements may carry a compact, JSON-like form: a
 * jsonHeader attribute that names child elements and a jsonData attribute that holds their values.
 * ToNormalSoapBody parses the text and passes each such root child to GenerateTemplate, which
 * turns the header into an empty element skeleton, recursing through GenerateTemplateProperty for
 * brace entries. GenerateXmlElements splits the data into bracketed records, and
 * GenerateXmlNodeDatum fills one copy of the skeleton per record, calling back into
 * GenerateXmlElements for nested lists. Single quotes delimit values throughout, and GetPairIndex
 * finds matching brackets while skipping quoted text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Diagnostics;
using System.Windows.Controls;
using System.Collections;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Xml.Schema;

using JALDETRO.UIFramework.Common.Util;

namespace JALDETRO.UIFramework.Communication
{
    public class MessageConverter
    {
        /// <summary>
        /// 还原压缩的请求数据
        /// </summary>
        /// <param name="modifiedSoapMessage">请求数据原文字符串</param>
        /// 特殊字符处理(ex. &amp;#39;' - 原文单引号)
        /// <param name="checkSpecialCharacters"></param>
        /// <returns></returns>
        public static XElement ToNormalSoapBody(string modifiedSoapMessage, bool checkSpecialCharacters = true)
        {
            // Returns the root element, not the document. Expanded elements are appended after the
            // untouched children, so they do not keep their original position.
            try
            {
                var modifiedSoapBody = new XDocument();
                if (checkSpecialCharacters)
                {
                    // The else branch reads with CheckCharacters off, which lets characters that
                    // are invalid in XML through. It also does not pass PreserveWhitespace, so
                    // insignificant whitespace is dropped on that path.
                    modifiedSoapBody = XDocument.Parse(modifiedSoapMessage, LoadOptions.PreserveWhitespace);
                }
                else
                {
                    using (XmlReader reader = XmlReader.Create(new StringReader(modifiedSoapMessage), new XmlReaderSettings() { CheckCharacters = false }))
                    {
                        modifiedSoapBody = XDocument.Load(reader);
                    }
                }
                var root = modifiedSoapBody.FirstNode as XElement;

                // Removals and additions are collected and applied after the loop, because adding
                // or removing children while Elements() is still being enumerated would disturb
                // that walk.
                var removeXElemList = new List<XElement>();
                var addXElemList = new List<XElement>();

                foreach (var item in root.Elements())
                {
                    string jsonData = string.Empty;
                    bool isArray = false;
                    var template = GenerateTemplate(item, out jsonData, out isArray);

                    if (template == null) continue;

                    removeXElemList.Add(item);
                    // At this level the header's [[ form, passed as a definite value, decides
                    // between one record and many; the shape of the data is not checked.
                    addXElemList.AddRange(GenerateXmlElements(template, jsonData, isArray));

                }

                removeXElemList.ForEach(item => item.Remove());
                addXElemList.ForEach(item => root.Add(item));

                return root;
            }
            catch (Exception ex)
            {
                if (ex is XmlException)
                {
                    // LineNumber와 LinePosition 계산
                    XmlException xex = new XmlException();
                    xex = ex as XmlException;
                    int position = xex.LinePosition;
                    string[] lines = modifiedSoapMessage.Split('\n');
                    for (int line = 0; line < xex.LineNumber - 1 && line < lines.Length; line++)
                    {
                        position += lines[line].Length + 1;
                    }
                    // Clamping keeps the Substring calls below within range.
                    position = Math.Min(position, modifiedSoapMessage.Length);
                    // 현재 XML Pasing중 오류가 발생한 Tag 시작위치 찾기.
                    var StartPosition = GetTagStartIndex(modifiedSoapMessage, position);
                    var EndPosition = GetTagEndIndex(modifiedSoapMessage, position);
                    // The reported fragment runs from the last '<' before the position to the
                    // first '>' at or after it, with both ends included.
                    var ParseErrorXMLMsg = modifiedSoapMessage.Substring(StartPosition, EndPosition - StartPosition + 1);
                    throw new ParseException(ParseErrorXMLMsg);




                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Encoded form of a literal single quote, needed because bare quotes delimit values. It is
        /// turned back into a quote only after a token has been split out and trimmed.
        /// </summary>
        static string singleQuoteReplacer = "^#$";

        /// <summary>
        /// Returns the index of the closeDelimiter that matches the openDelimiter at startIndex;
        /// startIndex must hold that open delimiter. Delimiters inside quotes are ignored, and the
        /// count starts at -1 so the opening delimiter brings it to 0. Example: "[a,[b],']']" from
        /// 0 gives 10, because the inner pair nets zero and the quoted ']' is skipped. Throws
        /// ArgumentException if there is no match.
        /// </summary>
        private static int GetPairIndex(char openDelimiter, char closeDelimiter, int startIndex, ref string data)
        {
            int delimiterCount = -1;
            bool isStart = false;

            for (int i = startIndex, len = data.Length; i < len; i++)
            {
                char ch = data[i];
                if (ch == '\'')
                {
                    isStart = !isStart;
                }

                if (isStart) continue;

                if (ch == closeDelimiter)
                {
                    if (delimiterCount == 0)
                    {
                        return i;
                    }
                    delimiterCount--;
                }
                else if (ch == openDelimiter)
                {
                    delimiterCount++;
                }
            }

            throw new ArgumentException("Invalid argument : data");
        }

        /// <summary>
        /// Turns original's jsonHeader into a skeleton: a copy with its content and both attributes
        /// removed, any other attributes kept, and one child per header entry. If either attribute
        /// is missing, it returns null with jsonData null and isArray false. Example: header
        /// "[['id','name']]" sets isArray and produces empty id and name children.
        /// </summary>
        private static XElement GenerateTemplate(XElement original, out string jsonData, out bool isArray)
        {
            var template = new XElement(original);

            var jsonHeader = template.Attribute("jsonHeader");
            var jsonDataAttr = template.Attribute("jsonData");

            if (jsonHeader == null || jsonDataAttr == null)
            {
                jsonData = null;
                isArray = false;
                return null;
            }

            string header = jsonHeader.Value.Trim();
            jsonData = jsonDataAttr.Value.Trim();

            System.Diagnostics.Debug.Assert(header[0] == '[');
            System.Diagnostics.Debug.Assert(header[header.Length - 1] == ']');

            isArray = header.StartsWith("[[");

            if (header[1] == '[')
            {
                Debug.Assert(header[header.Length - 2] == ']');
                header = header.Substring(2, header.Length - 4);
            }
            else
            {
                header = header.Substring(1, header.Length - 2);
            }



            template.RemoveNodes();

            jsonHeader.Remove();
            jsonDataAttr.Remove();

            int additionStartIndex = 0;
            string addition = string.Empty;

            XElement newChild = null;
            bool isSingleQuoteStart = false;

            // Splits the header at commas that are outside quotes and outside {...} groups,
            // jumping over each brace group to its matching '}'.
            for (int index = 0; index < header.Length; index++)
            {
                char ch = header[index];
                if (ch == '\'')
                {
                    isSingleQuoteStart = !isSingleQuoteStart;
                }

                if (isSingleQuoteStart) continue;

                if (ch != ',' && index != header.Length - 1)
                {
                    if (header[index] != '{') continue;
                    index = GetPairIndex('{', '}', index, ref header);
                    if (index != header.Length - 1) continue;
                }

                // At the last character the index moves one past it so that Substring keeps that
                // character; at a comma, the comma itself is left out.
                if (index == header.Length - 1)
                {
                    index++;
                }

                addition = header.Substring(additionStartIndex, index - additionStartIndex);

                // Decoding the encoded quotes after trimming keeps an encoded quote at the edge of
                // a name intact.
                addition = addition.Trim(new char[] { ' ', ',' });
                addition = addition.Replace(singleQuoteReplacer, "\'");

                newChild = GenerateTemplateProperty(addition);
                template.Add(newChild);

                additionStartIndex = index + 1;
            }

            return template;
        }

        /// <summary>
        /// Builds one skeleton child. A quoted entry such as "'id'" loses its first and last
        /// characters and becomes &lt;id/&gt;. A brace entry such as "{'addr':['city','zip']}" is
        /// split at its first colon into a name and a nested header, which GenerateTemplate expands
        /// to &lt;addr&gt;&lt;city/&gt;&lt;zip/&gt;&lt;/addr&gt;; such an entry must contain that
        /// colon. Any other first character throws ArgumentException.
        /// </summary>
        private static XElement GenerateTemplateProperty(string nomalizedProperty)
        {
            switch (nomalizedProperty[0])
            {
                case '\'':
                    // single or complex type collection
                    return new XElement(XName.Get(nomalizedProperty.Substring(1, nomalizedProperty.Length - 2)));
                case '{':
                    break;
                default:
                    throw new ArgumentException("nomalizedProperty must be started with \' or {");
            }

            //complex type
            nomalizedProperty = nomalizedProperty.Substring(1, nomalizedProperty.Length - 2);

            // Only the first colon separates name from header; any further colon stays in
            // extracted[1].
            var extracted = nomalizedProperty.Split(new char[] { ':' }, 2);
            string name = extracted[0].Trim(new char[] { ' ', '\'' });
            name = name.Replace(singleQuoteReplacer, "\'");
            string complexHeader = extracted[1].Trim();

            string jsonDataNotExistPlaceholder = string.Empty;

            bool isArray = false;

            var child = new XElement(name);
            child.Add(new XAttribute("jsonHeader", complexHeader));
            // The empty jsonData only lets GenerateTemplate find both attributes. The nested
            // isArray result is discarded, so nested data later decides its own list form.
            child.Add(new XAttribute("jsonData", jsonDataNotExistPlaceholder));

            var ret = GenerateTemplate(child, out jsonDataNotExistPlaceholder, out isArray);

            return ret;
        }

        private static bool IsArrayInternal(string jsonData, int checkIndex)
        {
            char ch = jsonData[checkIndex];
            if (ch == '[')
            {
                char lastCh = jsonData[jsonData.Length - 1 - checkIndex];
                if (lastCh != ']')
                {
                    return false;
                }

                return IsArrayInternal(jsonData, checkIndex + 1);
            }

            return true;
        }

        /// <summary>
        /// Returns true only when the data starts with a doubled bracket and IsArrayInternal finds
        /// every leading '[' mirrored by a ']' at the same distance from the end. Example:
        /// "[['a'],['b']]" is true, while "[['a'],'b']" is false because its second-to-last
        /// character is a quote.
        /// </summary>
        private static bool IsArray(string jsonData)
        {
            return jsonData[1] == '[' ? IsArrayInternal(jsonData, 1) : false;
        }

        /// <summary>
        /// Splits jsonData into bracketed records and builds one element per non-empty record. A
        /// true isArray forces the list form, false forces a single record, and null lets IsArray
        /// decide. Example: "[['1','a'],['2','b']]" produces two elements.
        /// </summary>
        private static List<XElement> GenerateXmlElements(XElement template, string jsonData, bool? isArray)
        {
            var ret = new List<XElement>();
            var data = new List<string>();


            if ((isArray.HasValue && isArray.Value) || (!isArray.HasValue && IsArray(jsonData)))
            {
                int singleQuoteStartIndex = -1;
                // Only top-level bracket groups become records; commas between them are ignored.
                for (int index = 1; index < jsonData.Length - 1; index++)
                {
                    char ch = jsonData[index];
                    if (ch != '[') continue;

                    singleQuoteStartIndex = GetPairIndex('[', ']', index, ref jsonData);
                    data.Add(jsonData.Substring(index, singleQuoteStartIndex - index + 1));
                    index = singleQuoteStartIndex;
                }

            }
            else
            {
                data.Add(jsonData);
            }

            data.ForEach(datum =>
            {
                var xdata = GenerateXmlNodeDatum(template, datum);
                if (xdata != null)
                {
                    ret.Add(xdata);
                }
            });

            return ret;
        }

        /// <summary>
        /// Fills a copy of template from one record, assigning the record's top-level items to the
        /// template's children in order. Example: template
        /// &lt;row&gt;&lt;id/&gt;&lt;name/&gt;&lt;/row&gt; with "['1','a b']" gives
        /// &lt;row&gt;&lt;id&gt;1&lt;/id&gt;&lt;name&gt;a b&lt;/name&gt;&lt;/row&gt;. An empty
        /// record returns null.
        /// </summary>
        private static XElement GenerateXmlNodeDatum(XElement template, string datum)
        {
            var newXElement = new XElement(template);

            Debug.Assert(datum[0] == '[');
            Debug.Assert(datum[datum.Length - 1] == ']');

            datum = datum.Substring(1, datum.Length - 2);
            datum = datum.Trim();

            if (datum == string.Empty)
            {
                return null;
            }

            int additionStartIndex = 0;
            string addition = string.Empty;
            bool isSingleQuoteStart = false;

            // The enumerator walks the copy's children lazily, so it sees elements inserted or
            // removed next to its current one. Each item advances it by one slot.
            System.Collections.Generic.IEnumerator<System.Xml.Linq.XElement> enumerator = newXElement.Elements().GetEnumerator();
            enumerator.MoveNext();

            for (int index = 0; index < datum.Length; index++)
            {
                if (datum[index] == '\'')
                {
                    isSingleQuoteStart = !isSingleQuoteStart;
                }

                if (isSingleQuoteStart) continue;

                if (datum[index] != ',' && index != datum.Length - 1)
                {
                    if (datum[index] != '[') continue;
                    index = GetPairIndex('[', ']', index, ref datum);
                    if (index != datum.Length - 1) continue;
                }

                if (index == datum.Length - 1)
                {
                    index++;
                }

                bool lastNode = false;

                addition = datum.Substring(additionStartIndex, index - additionStartIndex);

                // This check runs before the quotes are trimmed, so a quoted value such as "'[x]'"
                // stays as the text "[x]" rather than being read as nested data.
                if (addition[0] == '\'' && addition[addition.Length - 1] == '\'')
                    lastNode = true; //문자열로 시작하고 끝난다면 마지막 노드임

                addition = addition.Trim(new char[] { ' ', ',', '\'' });
                addition = addition.Replace(singleQuoteReplacer, "'");

                // An unquoted bracketed item is nested data for the current child, which then
                // serves as its template. For "[['X'],['Y']]", two filled copies of that child
                // replace it.
                if (CheckComplexAndArray(addition, lastNode)) //배열만 있을때 
                {
                    // array type
                    var newData = GenerateXmlElements(enumerator.Current, addition, null);
                    if (newData.Count > 0)
                    {
                        // The new elements sit right after the template child, so stepping once
                        // per element lands on the last of them. The template child is then
                        // removed, and one more step reaches the next slot.
                        enumerator.Current.AddAfterSelf(newData);
                        var currentNode = enumerator.Current;

                        foreach (var xx in newData)
                            enumerator.MoveNext();

                        currentNode.Remove();
                        enumerator.MoveNext();
                    }
                    else
                    {
                        // When the nested data produces nothing, the slot is dropped: the
                        // enumerator steps to the next child and removes the one before it, or
                        // removes the current child if it was the last.
                        if (enumerator.MoveNext())
                        {
                            enumerator.Current.PreviousNode.Remove();
                        }
                        else
                        {
                            enumerator.Current.Remove();
                        }
                    }

                }
                else
                {
                    string restoredDatum = addition;
                    if (!String.IsNullOrEmpty(restoredDatum))
                    {
                        restoredDatum = restoredDatum.Replace(singleQuoteReplacer, "\'");
                    }
                    enumerator.Current.Add(restoredDatum);

                    enumerator.MoveNext();
                }

                additionStartIndex = index + 1;
            }

            return newXElement;
        }

        /// <summary>
        /// Returns true only for an unquoted item wrapped in brackets; quoted items are always
        /// treated as plain values.
        /// </summary>
        private static bool CheckComplexAndArray(string val, bool isLastNode)
        {
            if (isLastNode) return false;

            if (val.Length > 0 && val[0] == '[' && val[val.Length - 1] == ']')
            {
                // [[~]]는 배열
                return true;
            }

            // [~]는 복합 객체
            return false;
        }

        /// <summary>
        /// XML을 파싱할 때 발생하는 오류(CData포함 TAG구문에서 발생에러) 
        /// CData <TAG>를 제곽하고 나머지 구간에서 가장 가까운 <TAG>의 위치 찾기
        /// </summary>
        /// <param name="BeforeParseMessage"></param>
        /// <param name="LinePositon"></param>
        /// <returns></returns>
        private static int GetTagStartIndex(string BeforeParseMessage, int LinePositon)
        {
            // Without a '<' before the position the fragment starts at the beginning.
            int index = 0;

            //LinePosition까지 문자열 잘라내기
            string STRsQuery = BeforeParseMessage.Substring(0, LinePositon);

            //해당 문자열 안에 마지막 <TAG> 위치 찾기
            index = STRsQuery.LastIndexOf("<");

            // Example: for "<a><b>x" and position 6, the result is 3, the '<' of <b>.
            return Math.Max(index, 0);
        }

        /// <summary>
        /// Returns the first '&gt;' at or after LinePositon, as an offset into the whole message.
        /// Example: "&lt;a&gt;&lt;b&gt;x" with position 4 gives 5.
        /// </summary>
        private static int GetTagEndIndex(string BeforeParseMessage, int LinePositon)
        {
            int index = 0;

            //LinePosition까지 문자열 잘라내기
            string STRsQuery = BeforeParseMessage.Substring(LinePositon);

            //해당 문자열 안에 마지막 </TAG>에서 가장 가까운 ">" 위치 찾기
            index = STRsQuery.IndexOf(">");

            // Without a '>' after the position the fragment runs to the end.
            return index < 0 ? BeforeParseMessage.Length - 1 : LinePositon + index;
        }
    }
}
