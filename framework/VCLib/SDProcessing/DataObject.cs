using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// Property bag sent between client and server and to outside services: a name and named values in the order
	/// they were set (texts, numbers, dates, Guids, flags), nested bags (SetDataObject) and lists of bags
	/// (SetList). Names are compared ignoring case. It goes out as XML (Serialize, Deserialize) or JSON
	/// (SerializeToJson, GetFromJson); a JSON array at the top becomes the list "Objects". An item of a list may
	/// also be a bare value (GetNewValue), a JSON array of texts or numbers.
	/// </summary>
	[Serializable]
	public class DataObject : IEnumerable<KeyValuePair<string, object>>, IDataObject
	{
		public const string ObjectsList = "Objects";

		/// <summary>
		/// The XML format of Serialize and Deserialize.
		/// </summary>
		public enum XmlVersion
		{
			/// <summary>
			/// Elements DataObject, List and Value with the name and the value type as attributes.
			/// </summary>
			V1
		}

		/// <summary>
		/// The outcome of a command in its answer's "result" (0 done, 1 failed, as the answers of CSRD16Holder read).
		/// </summary>
		public enum DataState
		{
			Success = 0,
			Error = 1
		}

		private const string ObjectElement = "DataObject";
		private const string ListElement = "List";
		private const string ValueElement = "Value";
		private const string NameAttribute = "Name";
		private const string TypeAttribute = "Type";
		private const string DateFormat = "yyyy-MM-ddTHH:mm:ss.FFFFFFF";

		private readonly List<string> names = new List<string>();
		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		private bool isValue;
		private object value;

		public DataObject()
		{
		}

		public string Name { get; set; }

		public static DataObject GetNewInstance(string name = null)
		{
			return new DataObject { Name = name };
		}

		/// <summary>
		/// A bare value as an item of a list (DataObjectList.AddValue).
		/// </summary>
		public static DataObject GetNewValue(object value)
		{
			return new DataObject { isValue = true, value = value };
		}

		/// <summary>
		/// The bare value of a list item made by GetNewValue (a list of values, e.g. read from JSON); null for an object.
		/// </summary>
		public object Value
		{
			get { return value; }
		}

		/// <summary>
		/// The number of named values.
		/// </summary>
		public int Count
		{
			get { return names.Count; }
		}

		/// <summary>
		/// The values by name, to read and to set (a missing one reads as null).
		/// </summary>
		public DataObjectFields Fields
		{
			get { return new DataObjectFields(this); }
		}

		internal object Get(string name)
		{
			object result;
			return name != null && values.TryGetValue(name, out result) ? result : null;
		}

		#region Values

		public bool Contains(string name)
		{
			return values.ContainsKey(name);
		}

		public bool TryGetValue(string name, out object result)
		{
			return values.TryGetValue(name, out result);
		}

		/// <summary>
		/// The value is missing, null, an empty text or an empty list.
		/// </summary>
		public bool IsNullOrEmpty(string name)
		{
			var result = Get(name);
			return result == null || result is string && ((string)result).Length == 0 || result is DataObjectList && ((DataObjectList)result).Count == 0;
		}

		public bool Remove(string name)
		{
			if (!values.Remove(name))
				return false;
			names.RemoveAt(names.FindIndex(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase)));
			return true;
		}

		internal void Set(string name, object result)
		{
			if (name == null)
				throw new ArgumentNullException("name");
			if (!values.ContainsKey(name))
				names.Add(name);
			values[name] = result;
		}

		/// <summary>
		/// The value as text, null when missing; with emptyIfNull an empty text instead of null.
		/// </summary>
		public string GetString(string name, bool emptyIfNull = false)
		{
			var result = Get(name);
			if (result == null)
				return emptyIfNull ? string.Empty : null;
			if (result is DateTime)
				return ((DateTime)result).ToString(DateFormat, CultureInfo.InvariantCulture);
			if (result is bool)
				return (bool)result ? "true" : "false";
			if (result is byte[])
				return Convert.ToBase64String((byte[])result);
			return Convert.ToString(result, CultureInfo.InvariantCulture);
		}

		public void SetString(string name, string text = null)
		{
			Set(name, text);
		}

		/// <summary>
		/// The value as a number; 0 when missing or empty.
		/// </summary>
		public int GetInt(string name)
		{
			var result = Get(name);
			return IsBlank(result) ? 0 : Convert.ToInt32(result is bool ? ((bool)result ? 1 : 0) : result, CultureInfo.InvariantCulture);
		}

		public void SetInt(string name, int? number)
		{
			Set(name, number);
		}

		public decimal GetDecimal(string name)
		{
			var result = Get(name);
			return IsBlank(result) ? 0m : Convert.ToDecimal(result, CultureInfo.InvariantCulture);
		}

		public void SetDecimal(string name, decimal? number)
		{
			Set(name, number);
		}

		/// <summary>
		/// The value as a flag: true, 1, "true" or "1"; false when missing.
		/// </summary>
		public bool GetBool(string name)
		{
			var result = Get(name);
			if (IsBlank(result))
				return false;
			if (result is bool)
				return (bool)result;
			var text = Convert.ToString(result, CultureInfo.InvariantCulture).Trim();
			return text == "1" || string.Equals(text, "true", StringComparison.OrdinalIgnoreCase);
		}

		public void SetBool(string name, bool? flag)
		{
			Set(name, flag);
		}

		/// <summary>
		/// The value as a date; a text is read as ISO 8601 (the time as written, an offset dropped) or as the Russian
		/// dd.MM.yyyy [HH:mm:ss]; DateTime.MinValue when missing.
		/// </summary>
		public DateTime GetDateTime(string name)
		{
			var result = Get(name);
			if (IsBlank(result))
				return DateTime.MinValue;
			if (result is DateTime)
				return (DateTime)result;
			if (result is DateTimeOffset)
				return ((DateTimeOffset)result).DateTime;
			var text = Convert.ToString(result, CultureInfo.InvariantCulture).Trim();
			if (text.Length >= 10 && text[4] == '-')
				return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal).DateTime;
			return DateTime.Parse(text, CultureInfo.GetCultureInfo("ru-RU"));
		}

		public void SetDateTime(string name, DateTime? date)
		{
			Set(name, date);
		}

		/// <summary>
		/// The value as a Guid; Guid.Empty when missing.
		/// </summary>
		public Guid GetGuid(string name)
		{
			var result = Get(name);
			if (IsBlank(result))
				return Guid.Empty;
			if (result is Guid)
				return (Guid)result;
			if (result is byte[])
				return new Guid((byte[])result);
			return new Guid(Convert.ToString(result, CultureInfo.InvariantCulture).Trim());
		}

		public void SetGuid(string name, Guid? guid)
		{
			Set(name, guid);
		}

		private static bool IsBlank(object result)
		{
			return result == null || result is string && ((string)result).Trim().Length == 0;
		}

		#endregion

		#region Nested bags and lists

		/// <summary>
		/// The nested bag of that name; when it is missing an error, or null with nullIfMissing.
		/// </summary>
		public DataObject GetDataObject(string name, bool nullIfMissing = false)
		{
			var result = Get(name) as DataObject;
			if (result == null && !nullIfMissing)
				throw new KeyNotFoundException("The data object " + Name + " holds no object " + name + ".");
			return result;
		}

		/// <summary>
		/// Puts a new nested bag of that name (in place of the value of that name) and gives it.
		/// </summary>
		public DataObject SetDataObject(string name)
		{
			var result = GetNewInstance(name);
			Set(name, result);
			return result;
		}

		/// <summary>
		/// The list of that name (empty when there is none).
		/// </summary>
		public DataObjectList GetList(string name)
		{
			DataObjectList list;
			return TryGetList(name, out list) ? list : new DataObjectList(name);
		}

		public bool TryGetList(string name, out DataObjectList list)
		{
			list = Get(name) as DataObjectList;
			return list != null;
		}

		/// <summary>
		/// Puts a new empty list of that name (in place of the value of that name) and gives it.
		/// </summary>
		public DataObjectList SetList(string name)
		{
			var list = new DataObjectList(name);
			Set(name, list);
			return list;
		}

		/// <summary>
		/// Copies the values of source into this bag (nested bags and lists as copies). A name present in both
		/// takes the value of source with overwrite; otherwise two lists are joined and other values stay.
		/// </summary>
		public void MergeFrom(DataObject source, bool overwrite)
		{
			if (source == null)
				return;
			foreach (var pair in source)
			{
				object existing;
				if (!values.TryGetValue(pair.Key, out existing) || overwrite)
				{
					Set(pair.Key, Copy(pair.Value));
					continue;
				}
				var list = existing as DataObjectList;
				var added = pair.Value as DataObjectList;
				if (list != null && added != null)
				{
					foreach (var item in added)
						list.AddValue(item.Clone());
				}
			}
		}

		internal DataObject Clone()
		{
			var copy = new DataObject { Name = Name, isValue = isValue, value = value };
			foreach (var pair in this)
				copy.Set(pair.Key, Copy(pair.Value));
			return copy;
		}

		private static object Copy(object item)
		{
			var obj = item as DataObject;
			if (obj != null)
				return obj.Clone();
			var list = item as DataObjectList;
			if (list != null)
			{
				var copy = new DataObjectList(list.Name);
				foreach (var element in list)
					copy.AddValue(element.Clone());
				return copy;
			}
			return item;
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
		{
			return names.Select(n => new KeyValuePair<string, object>(n, values[n])).ToList().GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// A bare value gives its text.
		/// </summary>
		public override string ToString()
		{
			if (isValue)
				return value == null ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
			return Name ?? base.ToString();
		}

		#endregion

		#region XML

		/// <summary>
		/// The bag as XML text (Serialize of this object, the first version), as it is passed on in process outputs
		/// and logged.
		/// </summary>
		public string Xml
		{
			get { return Serialize(this); }
		}

		/// <summary>
		/// The bag as XML text: Serialize(this).
		/// </summary>
		public string Serialize()
		{
			return Serialize(this);
		}

		public static string Serialize(DataObject obj, XmlVersion version = XmlVersion.V1)
		{
			if (obj == null)
				return null;
			return ToXml(obj).ToString(SaveOptions.DisableFormatting);
		}

		public static byte[] SerializeToByteArray(DataObject obj, XmlVersion version = XmlVersion.V1)
		{
			var text = Serialize(obj, version);
			return text == null ? null : Encoding.UTF8.GetBytes(text);
		}

		/// <summary>
		/// The bag of a text that Serialize made; null for an empty or unreadable text.
		/// </summary>
		public static DataObject Deserialize(string xml, XmlVersion version = XmlVersion.V1)
		{
			if (string.IsNullOrWhiteSpace(xml))
				return null;
			try
			{
				var root = XElement.Parse(xml);
				return root.Name.LocalName == ObjectElement ? ReadObject(root) : null;
			}
			catch (XmlException)
			{
				return null;
			}
		}

		public static DataObject Deserialize(byte[] data, XmlVersion version = XmlVersion.V1)
		{
			return data == null ? null : Deserialize(Encoding.UTF8.GetString(data), version);
		}

		private static XElement ToXml(DataObject obj)
		{
			if (obj.isValue)
				return ValueToXml(null, obj.value);
			var element = new XElement(ObjectElement);
			if (obj.Name != null)
				element.SetAttributeValue(NameAttribute, obj.Name);
			foreach (var pair in obj)
			{
				var nested = pair.Value as DataObject;
				var list = pair.Value as DataObjectList;
				if (nested != null)
				{
					var child = ToXml(nested);
					child.SetAttributeValue(NameAttribute, pair.Key);
					element.Add(child);
				}
				else if (list != null)
					element.Add(new XElement(ListElement, new XAttribute(NameAttribute, pair.Key), list.Select(ToXml)));
				else
					element.Add(ValueToXml(pair.Key, pair.Value));
			}
			return element;
		}

		private static XElement ValueToXml(string name, object item)
		{
			var element = new XElement(ValueElement);
			if (name != null)
				element.SetAttributeValue(NameAttribute, name);
			if (item == null)
				return element;
			string type;
			string text;
			if (item is DateTime)
			{
				type = "DateTime";
				text = ((DateTime)item).ToString(DateFormat, CultureInfo.InvariantCulture);
			}
			else if (item is byte[])
			{
				type = "Bytes";
				text = Convert.ToBase64String((byte[])item);
			}
			else if (item is bool)
			{
				type = "Bool";
				text = (bool)item ? "true" : "false";
			}
			else
			{
				type = item is string ? "String" : item is int ? "Int" : item is long ? "Long" : item is decimal ? "Decimal" : item is double || item is float ? "Double" : item is Guid ? "Guid" : "String";
				text = Convert.ToString(item, CultureInfo.InvariantCulture);
			}
			element.SetAttributeValue(TypeAttribute, type);
			element.Value = text;
			return element;
		}

		private static DataObject ReadObject(XElement element)
		{
			var obj = new DataObject { Name = (string)element.Attribute(NameAttribute) };
			foreach (var child in element.Elements())
			{
				var name = (string)child.Attribute(NameAttribute);
				switch (child.Name.LocalName)
				{
					case ObjectElement:
						obj.Set(name, ReadObject(child));
						break;
					case ListElement:
						var list = new DataObjectList(name);
						foreach (var item in child.Elements())
							list.AddValue(item.Name.LocalName == ValueElement ? GetNewValue(ReadValue(item)) : ReadObject(item));
						obj.Set(name, list);
						break;
					case ValueElement:
						obj.Set(name, ReadValue(child));
						break;
				}
			}
			return obj;
		}

		private static object ReadValue(XElement element)
		{
			var type = (string)element.Attribute(TypeAttribute);
			var text = element.Value;
			switch (type)
			{
				case null:
					return null;
				case "Int":
					return int.Parse(text, CultureInfo.InvariantCulture);
				case "Long":
					return long.Parse(text, CultureInfo.InvariantCulture);
				case "Decimal":
					return decimal.Parse(text, CultureInfo.InvariantCulture);
				case "Double":
					return double.Parse(text, CultureInfo.InvariantCulture);
				case "Bool":
					return text == "true";
				case "Guid":
					return new Guid(text);
				case "DateTime":
					return DateTime.ParseExact(text, DateFormat, CultureInfo.InvariantCulture);
				case "Bytes":
					return Convert.FromBase64String(text);
				default:
					return text;
			}
		}

		#endregion

		#region JSON

		/// <summary>
		/// The bag as a JSON object: the name is not written; dates as ISO 8601 texts, Guids as texts, byte arrays
		/// as Base64.
		/// </summary>
		public string SerializeToJson(bool indented = true)
		{
			using (var buffer = new MemoryStream())
			{
				using (var writer = new Utf8JsonWriter(buffer, new JsonWriterOptions { Indented = indented, Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
					WriteJson(writer, this);
				return Encoding.UTF8.GetString(buffer.ToArray());
			}
		}

		private static void WriteJson(Utf8JsonWriter writer, object item)
		{
			var obj = item as DataObject;
			var list = item as DataObjectList;
			if (obj != null && obj.isValue)
				WriteJson(writer, obj.value);
			else if (obj != null)
			{
				writer.WriteStartObject();
				foreach (var pair in obj)
				{
					writer.WritePropertyName(pair.Key);
					WriteJson(writer, pair.Value);
				}
				writer.WriteEndObject();
			}
			else if (list != null)
			{
				writer.WriteStartArray();
				foreach (var element in list)
					WriteJson(writer, element);
				writer.WriteEndArray();
			}
			else if (item == null)
				writer.WriteNullValue();
			else if (item is string)
				writer.WriteStringValue((string)item);
			else if (item is bool)
				writer.WriteBooleanValue((bool)item);
			else if (item is int || item is long || item is short || item is byte)
				writer.WriteNumberValue(Convert.ToInt64(item));
			else if (item is decimal)
				writer.WriteNumberValue((decimal)item);
			else if (item is double || item is float)
				writer.WriteNumberValue(Convert.ToDouble(item));
			else if (item is DateTime)
				writer.WriteStringValue(((DateTime)item).ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture));
			else if (item is Guid)
				writer.WriteStringValue(((Guid)item).ToString());
			else if (item is byte[])
				writer.WriteStringValue(Convert.ToBase64String((byte[])item));
			else
				writer.WriteStringValue(Convert.ToString(item, CultureInfo.InvariantCulture));
		}

		public static DataObject GetFromJson(string json)
		{
			using (var document = JsonDocument.Parse(json))
			{
				var root = FromJson(document.RootElement, null);
				var result = root as DataObject;
				if (result != null)
					return result;
				var list = root as DataObjectList;
				if (list == null)
				{
					list = new DataObjectList(null);
					list.AddValue(GetNewValue(root));
				}
				list.Name = ObjectsList;
				result = new DataObject();
				result.Set(ObjectsList, list);
				return result;
			}
		}

		private static object FromJson(JsonElement element, string name)
		{
			switch (element.ValueKind)
			{
				case JsonValueKind.Object:
					var obj = GetNewInstance(name);
					foreach (var property in element.EnumerateObject())
						obj.Set(property.Name, FromJson(property.Value, property.Name));
					return obj;
				case JsonValueKind.Array:
					var list = new DataObjectList(name);
					foreach (var item in element.EnumerateArray())
					{
						var value = FromJson(item, null);
						list.AddValue(value as DataObject ?? (value is DataObjectList ? new DataObject { isValue = true, value = value } : GetNewValue(value)));
					}
					return list;
				case JsonValueKind.String:
					return element.GetString();
				case JsonValueKind.Number:
					int i;
					long l;
					decimal d;
					if (element.TryGetInt32(out i))
						return i;
					if (element.TryGetInt64(out l))
						return l;
					if (element.TryGetDecimal(out d))
						return d;
					return element.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}

		#endregion
	}
}
