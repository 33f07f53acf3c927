using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace VCLib.Common.XmlSerializers
{
	/// <summary>
	/// The items of a choice as kept in a string attribute: one "index=name" a line (FieldChoiceControl edits
	/// them); a line without an index takes the next number.
	/// </summary>
	public static class ChoiceItems
	{
		public static IList<ChoiceItem> Deserialize(string data)
		{
			var items = new List<ChoiceItem>();
			var next = 0;
			foreach (var raw in (data ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
			{
				var line = raw.Trim();
				if (line.Length == 0)
					continue;
				var eq = line.IndexOf('=');
				int index;
				if (eq > 0 && int.TryParse(line.Substring(0, eq).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
					line = line.Substring(eq + 1).Trim();
				else
					index = next;
				items.Add(new ChoiceItem(index, line));
				next = index + 1;
			}
			return items;
		}

		public static string Serialize(IEnumerable<ChoiceItem> items)
		{
			return string.Join(Environment.NewLine, items.Select(i => i.Index.ToString(CultureInfo.InvariantCulture) + "=" + i.Name));
		}
	}
}
