using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace App.Xml
{
	public partial class BracketedPathParser
	{
		/// <summary>
		/// This private method finds the bracket that closes the one opened at the given position.
		/// </summary>
		/// <param name="open">Opening bracket character.</param>
		/// <param name="close">Closing bracket character.</param>
		/// <param name="start">Position of the opening bracket in the text.</param>
		/// <param name="text">Text that holds the brackets.</param>
		/// <returns>Position of the matching closing bracket; nested pairs in between are skipped.</returns>
		/// <exception cref="FormatException">The bracket opened at start is never closed.</exception>
		private static int FindClosingBracket(char open, char close, int start, ref string text)
		{
			int depth = 0;
			for (int i = start; i < text.Length; i++)
			{
				if (text[i] == open)
					depth++;
				else if (text[i] == close && --depth == 0)
					return i;
			}
			throw new FormatException(string.Format("The '{0}' at position {1} of \"{2}\" is not closed.", open, start, text));
		}

		private sealed partial class SearchState
		{
			/// <summary>
			/// Adds the elements that one part of the path selects. A part is an element path, in
			/// brackets or not, whose steps are separated by '/': the first step is searched in the
			/// root and all its descendants, every further step among the children of the previous
			/// matches. An empty part "[]" selects nothing. Elements already found are not added again.
			/// </summary>
			/// <param name="part">Part of the path.</param>
			internal void AddMatches(string part)
			{
				if (part == BracketedPathParser.emptyBrackets)
					return;
				if (BracketedPathParser.IsBracketed(part, false))
					part = part.Substring(1, part.Length - 2);

				string[] steps = part.Split('/');
				IEnumerable<XElement> found = this.Root.DescendantsAndSelf(steps[0]);
				for (int i = 1; i < steps.Length; i++)
					found = found.Elements(steps[i]);

				foreach (XElement element in found)
				{
					if (!this.Matches.Contains(element))
						this.Matches.Add(element);
				}
			}
		}
	}
}
