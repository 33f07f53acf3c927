using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using PriteTra.Common.Fields;
using PriteTra.Description;

namespace PriteTra.DataAccess
{
	/// <summary>
	/// How descriptions map to PostgreSQL names and values, as the POSTGRE model XSLT makes the schema: every
	/// identifier quoted in lower case ("akuz"."t_patient"."birthday"); a derived entity's table holds the root key
	/// column; the root of a hierarchy with derived entities has the type_ column (VCLib.T_ENTITIES.EntityID).
	/// </summary>
	public static class SqlNames
	{
		public const string TypeColumn = "type_";

		/// <summary>
		/// The quoted identifier: ASCII letters lowered as the model XSLT lowers them.
		/// </summary>
		public static string Quote(string identifier)
		{
			var text = new StringBuilder(identifier.Length + 2);
			text.Append('"');
			foreach (var c in identifier)
			{
				if (c >= 'A' && c <= 'Z')
					text.Append((char)(c + 32));
				else if (c == '"')
					text.Append("\"\"");
				else
					text.Append(c);
			}
			return text.Append('"').ToString();
		}

		public static string Table(ITable table)
		{
			return Quote(table.Dbo) + "." + Quote(table.ShortName);
		}

		public static string Table(IObjectDescription description)
		{
			return Table(description.MappingInfo.DefaultTable);
		}

		public static string Column(IAttributeDescription attribute)
		{
			return Quote(attribute.MappingInfo.Name);
		}

		/// <summary>
		/// The description and its bases, root first: the tables a row of the entity is spread over.
		/// </summary>
		public static List<IObjectDescription> GetChain(IObjectDescription description)
		{
			var chain = new List<IObjectDescription>();
			for (var d = description; d != null; d = d.BaseDescription)
				chain.Insert(0, d);
			return chain;
		}

		public static bool IsSameOrDerived(IObjectDescription description, IObjectDescription ancestor)
		{
			for (var d = description; d != null; d = d.BaseDescription)
			{
				if (d == ancestor)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Whether the root table of the description's hierarchy has the type_ column (010 gives it to a root with
		/// derived descriptions).
		/// </summary>
		public static bool HasTypeColumn(IObjectDescription description)
		{
			var root = description.RootDescription;
			List<IObjectDescription> derived;
			return ObjectDescriptionHelper.CurrentSet.DerivedDescriptions.TryGetValue(root, out derived) && derived.Count > 0;
		}

		/// <summary>
		/// The type_ values of the entity and the entities derived from it.
		/// </summary>
		public static List<int> GetTypeIndexes(IObjectDescription description)
		{
			var indexes = new List<int> { description.Index };
			List<IObjectDescription> derived;
			if (ObjectDescriptionHelper.CurrentSet.DerivedDescriptions.TryGetValue(description, out derived))
				indexes.AddRange(derived.Select(d => d.Index));
			return indexes;
		}

		/// <summary>
		/// The mapped attributes (values, choices, parent links; not calculated) of the description.
		/// </summary>
		public static IEnumerable<IAttributeDescription> GetColumns(IObjectDescription description)
		{
			return description.Attributes.Where(a => a.IsMappedToDB && !a.IsCalculating && (a.IsValue || a.IsChoice || a.IsParent));
		}

		/// <summary>
		/// The CLR type of an attribute's column value: T of its ObjectField_&lt;T&gt;, for a parent link that of the
		/// related key; null when unknown.
		/// </summary>
		public static Type GetValueType(IAttributeDescription attribute)
		{
			if (attribute.IsParent)
			{
				var related = ((IParentAttributeDescription)attribute).RelatedObjectDescription;
				if (related == null)
					return null;
				attribute = related.PrimaryKey;
			}
			if (attribute.IsChoice)
				return typeof(int);
			var reflected = attribute as ReflectedAttributeDescription;
			for (var t = reflected == null ? null : reflected.FieldType; t != null; t = t.BaseType)
			{
				if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(ObjectField_<>))
					return t.GetGenericArguments()[0];
			}
			return null;
		}

		/// <summary>
		/// The value of a field as it is written: a link as its key, a GZipString compressed; see Parser.ToDbValue.
		/// </summary>
		public static object ToDbValue(Field field)
		{
			var link = field as ObjectField;
			if (link != null)
				return PriteTra.Parsing.Parser.ToDbValue(link.Key);
			var value = field.RawValue;
			if (field is GZipStringField && value != null)
				return Compress((string)value);
			return PriteTra.Parsing.Parser.ToDbValue(value);
		}

		/// <summary>
		/// Loads a column value into a field (Field.Load, ObjectField.LoadKey).
		/// </summary>
		public static void Load(Field field, object value)
		{
			if (value is DBNull)
				value = null;
			var link = field as ObjectField;
			if (link != null)
				link.LoadKey(value);
			else if (field is GZipStringField && value is byte[])
				field.Load(Decompress((byte[])value));
			else
				field.Load(value);
		}

		/// <summary>
		/// A value compared with or written to the attribute's column, converted to its type (a key given as text
		/// becomes a Guid, an object becomes its key).
		/// </summary>
		public static object Coerce(IAttributeDescription attribute, object value)
		{
			var bo = value as Common.BaseObject;
			if (bo != null)
				value = bo.PrimaryKey;
			var type = attribute == null ? null : GetValueType(attribute);
			if (value == null || value is DBNull || type == null || type.IsInstanceOfType(value))
				return PriteTra.Parsing.Parser.ToDbValue(value);
			if (type == typeof(Guid))
				return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
			if (value is Enum)
				value = Convert.ToInt32(value);
			if (value is IConvertible && type != typeof(byte[]))
				return PriteTra.Parsing.Parser.ToDbValue(Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture));
			return PriteTra.Parsing.Parser.ToDbValue(value);
		}

		private static byte[] Compress(string text)
		{
			using (var buffer = new MemoryStream())
			{
				using (var zip = new GZipStream(buffer, CompressionMode.Compress))
				{
					var bytes = Encoding.UTF8.GetBytes(text);
					zip.Write(bytes, 0, bytes.Length);
				}
				return buffer.ToArray();
			}
		}

		private static string Decompress(byte[] data)
		{
			using (var zip = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
			using (var reader = new StreamReader(zip, Encoding.UTF8))
				return reader.ReadToEnd();
		}
	}
}
