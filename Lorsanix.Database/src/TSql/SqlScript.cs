using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Lorsanix.Database.TSql
{
	public class SqlScript
	{
		public string Name { get; private set; }

		public string Script { get; private set; }

		private SqlScript() { }

		public static SqlScript Create(string name, string script)
		{
			return new SqlScript() { Name = name, Script = script };
		}

		/// <summary>
		/// Rebuilds the script as one command text: blank lines, lines that are only GO and lines
		/// starting with PRINT are dropped, so batch separators never reach the command.
		/// </summary>
		public string GetScriptForDbCommand()
		{
			StringBuilder script = new StringBuilder();

			using (StringReader reader = new StringReader(Script))
			{
				string lineOfText;
				while ((lineOfText = reader.ReadLine()) != null)
				{
					if (string.IsNullOrWhiteSpace(lineOfText) ||
						lineOfText.Trim().Equals("GO", System.StringComparison.CurrentCultureIgnoreCase) ||
						lineOfText.StartsWith("PRINT", System.StringComparison.CurrentCultureIgnoreCase))
					{
						// Skip empty lines, "GO" or "PRINT"
						continue;
					}

					script.AppendLine(lineOfText);
				}
			}

			return script.ToString();
		}

		/// <summary>
		/// Returns a list of sub commands. A script could contain more than one transaction/each transaction has to be executed separately.
		/// </summary>
		public static IEnumerable<string> GetSubCommands(string script)
		{
			// Splits wherever a line starts with GO, case-insensitive. A line such as "GOTO x"
			// also matches, and text after GO on that line stays in the next chunk.
			Regex query = new Regex("^GO", RegexOptions.Multiline | RegexOptions.IgnoreCase);
			// Blank chunks are dropped, so a script ending in GO yields no empty command; the list
			// is built once here.
			return query.Split(script).Where(x => !string.IsNullOrWhiteSpace(x)).ToList();
		}
	}
}
