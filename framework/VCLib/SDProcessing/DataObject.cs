using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// Property bag sent between client and server (its members come with the processes): named values, nested
	/// bags and lists. GetFromJson reads a JSON text into one; a JSON array at the top becomes the list "Objects".
	/// </summary>
	[Serializable]
	public class DataObject
	{
		public const string ObjectsList = "Objects";

		private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		public object this[string name]
		{
			get
			{
				object value;
				return values.TryGetValue(name, out value) ? value : null;
			}
			set { values[name] = value; }
		}

		public ICollection<string> Names
		{
			get { return values.Keys; }
		}

		public string GetString(string name)
		{
			var value = this[name];
			return value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public int GetInt(string name)
		{
			var value = this[name];
			return value == null ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// The list of that name (empty when there is none).
		/// </summary>
		public IList GetList(string name)
		{
			return this[name] as IList ?? new List<object>();
		}

		public static DataObject GetFromJson(string json)
		{
			using (var document = JsonDocument.Parse(json))
			{
				var root = FromJson(document.RootElement);
				var result = root as DataObject;
				if (result != null)
					return result;
				result = new DataObject();
				result[ObjectsList] = root;
				return result;
			}
		}

		private static object FromJson(JsonElement element)
		{
			switch (element.ValueKind)
			{
				case JsonValueKind.Object:
					var obj = new DataObject();
					foreach (var property in element.EnumerateObject())
						obj[property.Name] = FromJson(property.Value);
					return obj;
				case JsonValueKind.Array:
					var list = new List<object>();
					foreach (var item in element.EnumerateArray())
						list.Add(FromJson(item));
					return list;
				case JsonValueKind.String:
					return element.GetString();
				case JsonValueKind.Number:
					int i;
					long l;
					if (element.TryGetInt32(out i))
						return i;
					if (element.TryGetInt64(out l))
						return l;
					return element.GetDecimal();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
				default:
					return null;
			}
		}
	}
}
