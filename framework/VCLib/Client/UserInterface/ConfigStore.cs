/*
 * Keeps every setting as a string in memory, loaded once in the constructor from setting elements
 * with a key attribute, and rewritten whole by Save after each Set and after each Remove that
 * removes something. Get turns the stored text back into the type the caller asks for, and returns
 * null for a missing key or for text that does not convert. Read and write failures are only
 * traced, so an unreadable file starts as an empty store and a failed write changes only memory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace VCLib.Client.UserInterface
{
	/// <summary>
	/// Settings by key in an XML file: simple values as invariant text, others through XmlSerializer. Written on
	/// every change.
	/// </summary>
	internal class ConfigStore
	{
		private readonly string path;
		private readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public ConfigStore(string path)
		{
			this.path = path;
			try
			{
				if (File.Exists(path))
				{
					// A later element with the same key overwrites an earlier one; an element
					// without a key throws on the null key, which ends loading there while the
					// values already read stay.
					foreach (var element in XDocument.Load(path).Root.Elements("setting"))
						values[(string)element.Attribute("key")] = element.Value;
				}
			}
			catch (Exception ex)
			{
				PriteTra.Common.TraceWrapper.WriteLine("Settings " + path + " could not be read: " + ex.Message, "Settings");
			}
		}

		public object Get(string key, Type type)
		{
			string text;
			if (key == null || !values.TryGetValue(key, out text))
				return null;
			try
			{
				// The order matters: Guid is checked before IConvertible because it is not
				// IConvertible, and enums are parsed by name or number first because ChangeType
				// does not convert text to an enum.
				if (type == typeof(string) || type == typeof(object))
					return text;
				var underlying = Nullable.GetUnderlyingType(type) ?? type;
				if (underlying == typeof(Guid))
					return new Guid(text);
				if (underlying.IsEnum)
					return Enum.Parse(underlying, text);
				if (typeof(IConvertible).IsAssignableFrom(underlying))
					return Convert.ChangeType(text, underlying, CultureInfo.InvariantCulture);
				using (var reader = new StringReader(text))
					return new XmlSerializer(type).Deserialize(reader);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public void Set(string key, object value)
		{
			if (value == null)
			{
				// A null value removes the key, and the file is still rewritten even when the key
				// was absent.
				values.Remove(key);
			}
			else if (value is string || value is Guid || value is Enum || value is IConvertible)
			{
				// A Guid is not IConvertible, so Convert.ToString falls back to its ToString form,
				// which the Guid constructor in Get reads back.
				values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);
			}
			else
			{
				using (var writer = new StringWriter(CultureInfo.InvariantCulture))
				{
					new XmlSerializer(value.GetType()).Serialize(writer, value);
					values[key] = writer.ToString();
				}
			}
			Save();
		}

		public void Remove(string key)
		{
			if (values.Remove(key))
				Save();
		}

		private void Save()
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(path));
				new XDocument(new XElement("settings", values.Select(p => new XElement("setting", new XAttribute("key", p.Key), p.Value)))).Save(path);
			}
			catch (Exception ex)
			{
				PriteTra.Common.TraceWrapper.WriteLine("Settings " + path + " could not be written: " + ex.Message, "Settings");
			}
		}
	}
}
