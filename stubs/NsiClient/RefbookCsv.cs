// Stub of the NSI web-service client (ws.telritec.nsi): reads a book version in the NSI's CSV download format.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ws.telritec.nsi
{
	/// <summary>
	/// A reference-book version as the NSI's CSV download holds it: the first line names the columns, each further
	/// line is a row; fields are separated by ';' when the header line has one, else by ','; a field in double quotes
	/// may hold separators, line ends and doubled quotes.
	/// </summary>
	public static class RefbookCsv
	{
		/// <summary>
		/// The rows as service nodes: one Map per row with a child per column (key the column name, value the cell;
		/// an empty cell as an empty string).
		/// </summary>
		public static Map[] Read(TextReader reader)
		{
			var records = ReadRecords(reader);
			var rows = new List<Map>();
			if (records.Count == 0)
				return rows.ToArray();
			var header = records[0];
			for (var r = 1; r < records.Count; r++)
			{
				var record = records[r];
				if (record.Count == 1 && record[0].Length == 0)
					continue;
				var children = new Map[header.Count];
				for (var c = 0; c < header.Count; c++)
					children[c] = new Map(header[c], c < record.Count ? record[c] : string.Empty);
				rows.Add(new Map { children = new MapList(children) });
			}
			return rows.ToArray();
		}

		private static List<List<string>> ReadRecords(TextReader reader)
		{
			var text = reader.ReadToEnd();
			if (text.Length > 0 && text[0] == '\uFEFF')
				text = text.Substring(1);
			var firstLine = text.Split('\n')[0];
			var separator = firstLine.IndexOf(';') >= 0 ? ';' : ',';
			var records = new List<List<string>>();
			var record = new List<string>();
			var field = new StringBuilder();
			var quoted = false;
			for (var i = 0; i < text.Length; i++)
			{
				var ch = text[i];
				if (quoted)
				{
					if (ch == '"')
					{
						if (i + 1 < text.Length && text[i + 1] == '"')
						{
							field.Append('"');
							i++;
						}
						else
							quoted = false;
					}
					else
						field.Append(ch);
				}
				else if (ch == '"')
					quoted = true;
				else if (ch == separator)
				{
					record.Add(field.ToString());
					field.Clear();
				}
				else if (ch == '\n' || ch == '\r')
				{
					if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
						i++;
					record.Add(field.ToString());
					field.Clear();
					records.Add(record);
					record = new List<string>();
				}
				else
					field.Append(ch);
			}
			if (field.Length > 0 || record.Count > 0)
			{
				record.Add(field.ToString());
				records.Add(record);
			}
			return records;
		}
	}
}
