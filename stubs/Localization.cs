// Stand-in for the I2 Localization plug-in: a term's English text, read from the game's terms, which
// ship with the game as Resources/I2Languages.csv (a header line, then "term,English text" lines).
using System;
using System.Collections.Generic;
using System.IO;

namespace I2.Loc
{
	public static class ScriptLocalization
	{
		static Dictionary<string, string> Terms;

		// Null for a term that the game doesn't have.
		public static string Get(string Term)
		{
			if (Terms == null)
			{
				Terms = new Dictionary<string, string>();
				string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "I2Languages.csv"));
				for (int i = 1; i < lines.Length; i++)
				{
					int comma = lines[i].IndexOf(',');
					if (comma > 0)
						Terms[lines[i].Substring(0, comma)] = lines[i].Substring(comma + 1);
				}
			}
			string text;
			return Terms.TryGetValue(Term, out text) ? text : null;
		}
	}
}
