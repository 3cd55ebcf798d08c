using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using JALDETRO.UIFramework.LoggerTrace;

namespace App.Xml
{
	/// <summary>
	/// This class will contains all methods related to XML Linq queries for XML document.
	/// </summary>
	public partial class BracketedPathParser
	{
		private static string emptyBrackets = "[]";

		/// <summary>
		/// This private method checks that the brackets around a string are nested symmetrically from the given position.
		/// </summary>
		/// <param name="text">String whose brackets need to be checked.</param>
		/// <param name="depth">Position, counted from both ends, that is checked.</param>
		/// <returns>True if every open bracket up to the first other character has its closing bracket at the mirrored position, else false.</returns>
		private static bool HasNestedBrackets(string text, int depth)
		{
			var result = false;
			// Recursion stops at the first character that is not '['. For example, "[[a]]" at
			// depth 1 matches the ']' at index 3, then stops on 'a' and returns true. Depth must
			// stay below the length.
			if (text[depth] != '[')
				return true;
			if (text[text.Length - 1 - depth] == ']')
				result = BracketedPathParser.HasNestedBrackets(text, depth + 1);
			else
				return false;
			return result;
		}

		/// <summary>
		/// This method validates the string is it function or not?
		/// </summary>
		/// <param name="text">String that need to be verified.</param>
		/// <returns>Returns true if string is function else return false.</returns>
		private static bool IsFunction(string text)
		{
			var result = false;

			// This needs at least two characters. Only the second character is checked, so
			// "[[a][b]]" qualifies.
			if (text[1] == '[')
				result = BracketedPathParser.HasNestedBrackets(text, 1);
			else
				return false;
			return result;
		}

		/// <summary>
		/// This method will return all elements that match the parts of the given bracketed path.
		/// </summary>
		/// <param name="root">Element to search in.</param>
		/// <param name="path">Path whose bracketed parts are searched for.</param>
		/// <param name="isFunction">Determine if the path is a function; when empty it is determined from the path.</param>
		/// <returns>Returns the matching elements.</returns>
		private static List<XElement> SelectElements(XElement root, string path, bool? isFunction)
		{
			bool isFunctionPath;

			SearchState state = new SearchState();
			state.Root = root;
			state.Matches = new List<XElement>();

			List<String> list = new List<String>();

			if (isFunction.HasValue)
				isFunctionPath = isFunction.Value;
			else
				isFunctionPath = BracketedPathParser.IsFunction(path);

			if (isFunctionPath)
			{
				// The outer first and last characters are skipped. Each group from '[' to the
				// index FindClosingBracket returns is taken whole, and scanning resumes after it.
				// For example, "[[a][b]]" gives "[a]" and "[b]".
				for (int i = 1; i < path.Length - 1; i++)
				{
					if (path[i] == '[')
					{
						int index = BracketedPathParser.FindClosingBracket('[', ']', i, ref path);
						list.Add(path.Substring(i, index - i + 1));
						i = index;
					}
				}
			}
			else
				list.Add(path);

			list.ForEach(new Action<string>(state.AddMatches));
			return state.Matches;
		}

		/// <summary>
		/// This private method will check if the string is enclosed in brackets.
		/// </summary>
		/// <param name="text">String that need to be check.</param>
		/// <param name="ignore">If true, the string is not checked and false is returned.</param>
		/// <returns>Returns true if the string starts with '[' and ends with ']', else false.</returns>
		private static bool IsBracketed(string text, bool ignore)
		{
			var result = false;
			if (ignore)
				return result;
			// An empty string or a lone "[" gives false.
			if (text.Length > 0 && text[0] == '[')
				result = text[text.Length - 1] == ']';
			return result;
		}

		private sealed partial class SearchState
		{
			public XElement Root;
			public List<XElement> Matches;
		}
	}
}
