using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// The summaries of the XML documentation file the compiler writes beside an assembly ({assembly}.xml), by
	/// member; none when the file is not there.
	/// </summary>
	internal static class XmlDocumentation
	{
		private static readonly Dictionary<Assembly, Dictionary<string, string>> summaries = new Dictionary<Assembly, Dictionary<string, string>>();

		/// <summary>
		/// The summary of a field, whitespace collapsed; null when it has none.
		/// </summary>
		public static string GetSummary(FieldInfo field)
		{
			var type = field.DeclaringType;
			var byMember = Load(type.Assembly);
			string summary;
			return byMember.TryGetValue("F:" + type.FullName.Replace('+', '.') + "." + field.Name, out summary) ? summary : null;
		}

		private static Dictionary<string, string> Load(Assembly assembly)
		{
			lock (summaries)
			{
				Dictionary<string, string> byMember;
				if (summaries.TryGetValue(assembly, out byMember))
					return byMember;
				byMember = new Dictionary<string, string>();
				var file = assembly.IsDynamic || string.IsNullOrEmpty(assembly.Location) ? null : Path.ChangeExtension(assembly.Location, ".xml");
				if (file != null && File.Exists(file))
				{
					foreach (var member in XDocument.Load(file).Descendants("member"))
					{
						var name = (string)member.Attribute("name");
						var summary = member.Element("summary");
						if (name == null || summary == null)
							continue;
						var text = Regex.Replace(summary.Value, @"\s+", " ").Trim();
						if (text.Length > 0)
							byMember[name] = text;
					}
				}
				summaries[assembly] = byMember;
				return byMember;
			}
		}
	}
}
