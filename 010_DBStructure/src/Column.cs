/*
 * Describes one table column whose scalar properties (type, nullability, length, precision, scale,
 * comment, identity, default value) are all kept as strings in AttributsDictionary, so extra
 * attributes read from XML live in the same dictionary and are written back out. A column is built
 * either from an XML Column element by CreateFromXmlNode, or from an attribute description plus an
 * update kind. The update kind decides whether the column is a drop marker, an initial column, or
 * an added or altered column with a type-based default. GetXmlNode reverses the XML path, writing
 * only the name and the custom attributes for drop markers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using VCLib.Expressions.Enums;

namespace DBStructure
{
	/// <summary>
	/// Описывает колонку в БД
	/// </summary>
	public class Column : DBObject
	{
		/// <summary>
		/// Backing store for nearly all column properties. Keys are the Tag constants or fixed
		/// names such as ColumnType and DefaultValue; a missing key reads as null or false.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> AttributsDictionary;
		public int Myfield;
		public const string TagatIndex = "Index";
		public const string TagatIsNullable = "IsNullable";
		public const string TagatLength = "Length";
		public const string TagatPrecision = "Precision";
		public const string TagatScale = "Scale";
		public const string TagatType = "Type";
		public const string TagatIdentity = "Identity";
		public const string TagColumn = "Column";
		public const string TagComment = "Comment";

		public DefaultConstraint DefaultConstraint;

		/// <summary>
		/// Флаг, указывающий что объект предназначен для удаления
		/// не пишется в xml-документ
		/// </summary>
		private bool isForDrop;

		#region Свойства

		/// <summary>
		/// CharacterSet, используется для таблиц
		/// </summary>
		public CharacterSet? CharacterSet;
		/// <summary>
		/// Тип колонки
		/// </summary>
		public string ColumnType
		{
			get
			{
				// The dictionary key is "ColumnType", while XML reading and writing use the Type
				// attribute. Both names are excluded from custom attributes, so the value is not
				// written twice.
				if(AttributsDictionary.ContainsKey("ColumnType"))
				{
					return AttributsDictionary["ColumnType"];
				}
				return null;
			}
			set
			{
				AttributsDictionary["ColumnType"] = value;
			}
		}
		/// <summary>
		/// Значение колонки может быть NULL
		/// </summary>
		public bool IsNullable
		{
			get
			{
				// Stored as "1" or "0". An absent key means false, and non-integer text makes
				// int.Parse throw; for example, "2" parses but reads as false.
				return AttributsDictionary.ContainsKey(TagatIsNullable)
					&& int.Parse(AttributsDictionary[TagatIsNullable]) == 1;
			}
			set
			{
				AttributsDictionary[TagatIsNullable] = value? 1.ToString():0.ToString();
			}
		}
		/// <summary>
		/// Длина колонки
		/// </summary>
		public string Length
		{
			get
			{
				if(AttributsDictionary.ContainsKey(TagatLength))
				{
					return AttributsDictionary[TagatLength];
				}
				return null;
			}
			set
			{
				AttributsDictionary[TagatLength] = value;
			}
		}
		/// <summary>
		/// Precision колонки
		/// </summary>
		public string Precision
		{
			get
			{
				if(AttributsDictionary.ContainsKey(TagatPrecision))
				{
					return AttributsDictionary[TagatPrecision];
				}
				return null;
			}
			set
			{
				AttributsDictionary[TagatPrecision] = value;
			}
		}
		/// <summary>
		/// Scale колонки
		/// </summary>
		public string Scale
		{
			get
			{
				if(AttributsDictionary.ContainsKey(TagatScale))
				{
					return AttributsDictionary[TagatScale];
				}
				return null;
			}
			set
			{
				AttributsDictionary[TagatScale] = value;
			}
		}
		/// <summary>
		/// Комментарии 
		/// </summary>
		public string Comment
		{
			get
			{
				if(AttributsDictionary.ContainsKey(TagComment))
				{
					return AttributsDictionary[TagComment];
				}
				return null;
			}
			set
			{
				AttributsDictionary[TagComment] = value;
			}
		}

		/// <summary>
		/// Значение колонки может быть Intitity
		/// </summary>
		public bool IsIdentity
		{
			get
			{
				return AttributsDictionary.ContainsKey(TagatIdentity)
					&& int.Parse(AttributsDictionary[TagatIdentity]) == 1;
			}
			set
			{
				AttributsDictionary[TagatIdentity] = value? 1.ToString():0.ToString();
			}
		}

		/// <summary>
		/// Значение по умолчанию
		/// </summary>
		public string DefaultValue
		{
			get
			{
				if (AttributsDictionary.ContainsKey("DefaultValue"))
				{
					return AttributsDictionary["DefaultValue"];
				}
				return null;
			}
			set
			{
				AttributsDictionary["DefaultValue"] = value;
			}
		}
		#endregion
		#region Конструкторы
		public Column()
		{
			// Every constructor must create the dictionary first, because each property accessor
			// dereferences it.
			AttributsDictionary = new Dictionary<string, string>();
		}

        public Column(string columnName, string columnType, bool isNullable, string comment, bool isIdentity = false)
		{
			AttributsDictionary = new Dictionary<string, string>();
			// In this constructor IsNullable and IsIdentity are always stored, as "1" or "0".
			Name = columnName;
			ColumnType = columnType;
			IsNullable = isNullable;
			Comment = comment;
			IsIdentity = isIdentity;
		}

		/// <summary>
		/// The name is always taken from the mapping, and the update kind then chooses how much
		/// more is filled in. Any kind other than drop, initial, add or alter leaves only the name.
		/// </summary>
		public Column(PriteTra.Description.IAttributeDescription iad, AttributeUpdType updType, string comment = null)
		{
			AttributsDictionary = new Dictionary<string, string>();
			Name = iad.MappingInfo.Name;
			if (updType == AttributeUpdType.DropAttribute)
			{
				// A drop column keeps only its name; isForDrop makes GetXmlNode skip every
				// standard attribute except Name.
				isForDrop = true;
				return;
			}
			if (updType == AttributeUpdType.Initial)
			{
				string initialColumnType;
				bool initialIsIdentity;
				GetColumnTypeAndIsIdentity(iad, out initialColumnType, out initialIsIdentity);
				ColumnType = initialColumnType;
				IsNullable = !iad.IsRequired;
				Comment = comment;
				IsIdentity = initialIsIdentity;
				// When CharacterSet ends up null, GetXmlNode omits the attribute.
				CharacterSet = iad.MappingInfo.CharacterSet;
				return;
			}
			if (updType == AttributeUpdType.AddAttribute
				|| updType == AttributeUpdType.AlterAttribute)
			{
				string columnType;
				bool isIdentity;
				GetColumnTypeAndIsIdentity(iad, out columnType, out isIdentity);
				ColumnType = columnType;
				IsNullable = !iad.IsRequired;
				Comment = comment;
				IsIdentity = isIdentity;
				CharacterSet = iad.MappingInfo.CharacterSet;
                // A required added or altered column gets a DefaultValue chosen by matching its
                // metadata type case-sensitively. For example, "datetime" gets the date literal,
                // while "DateTime" falls to the default branch and gets an empty string.
                if (iad.IsRequired)
                {
                    switch (columnType) 
					{
						case "date":
						case "datetime":
							DefaultValue = "19000101";
							break;
						case "byte":
						case "bool":
						case "int":
						case "bigint":
						case "decimal":
						case "boolean":
						case "float":
						case "money":
							DefaultValue = "0";
							break;
						case "char":
						case "text":
						case "binary":
						case "string":
						case "varchar":
						case "variant":
							DefaultValue = "";
							break;
						case "guid":
						case "GUID":
							DefaultValue = "00000000-0000-0000-0000-000000000000";
							break;
						default:
							DefaultValue = "";
							break;
					}
                }
			}
		}

		/// <summary>
		/// A choice attribute is always a non-identity int. A parent attribute takes the type of
		/// the related object's primary key, not its identity. Any other attribute must be a value description, or
		/// the cast gives null and the next line throws.
		/// </summary>
		private void GetColumnTypeAndIsIdentity(PriteTra.Description.IAttributeDescription iad, out string columnType, out bool isIdentity)
		{
			if (iad.IsChoice)
			{
				columnType = "int";
				isIdentity = false;
				return;
			}
			PriteTra.Description.IValueAttributeDescription iva;
			if (iad.IsParent)
			{
				iva = ((PriteTra.Description.IParentAttributeDescription)iad).RelatedObjectDescription.PrimaryKey;
			}
			else
			{
				iva = iad as PriteTra.Description.IValueAttributeDescription;
			}
			columnType = iva.MetadataType;
			isIdentity = !iad.IsParent && iva.IsIdentity;
		}
		#endregion

		/// <summary>
		/// Copies only attributes that the standard properties do not already cover. The check is
		/// case-sensitive.
		/// </summary>
		public void AddCustomAttributsFromXmlNode(XmlNode columnNode)
		{
			foreach(XmlAttribute attr in columnNode.Attributes)
			{
				if(			attr.Name != NameStr
							&& attr.Name != TagatIndex
							&& attr.Name != TagatType
							&& attr.Name != "ColumnType"
							&& attr.Name != TagatIsNullable
							&& attr.Name != TagatLength
							&& attr.Name != TagatPrecision
							&& attr.Name != TagatScale
							&& attr.Name != DescriptionStr
							&& attr.Name != TagComment
							&& attr.Name != RequiredStr
							&& attr.Name != TagatIdentity
				)
				{
					// Stored verbatim as strings. This is how XML-only settings such as a
					// CharacterSet attribute survive a read-write round trip, since
					// CreateFromXmlNode never sets the CharacterSet field.
					AttributsDictionary[attr.Name] = attr.Value;
				}
			}
		}

		/// <summary>
		/// Статический конструктор.
		/// Создаёт экземпляр класса по описанию в xml node.
		/// </summary>
		/// <param name="columnNode"></param>
		/// <returns></returns>
		public static Column CreateFromXmlNode(XmlNode columnNode)
		{
			// Returns null instead of throwing when the node is missing or has another element
			// name.
			if(columnNode == null || columnNode.Name != TagColumn)
			{
				return null;
			}
			// Length, Precision and Scale are stored even when the attribute is absent, as null
			// values under their keys. Their getters then return null, so GetXmlNode skips them.
			Column column = 
				new Column
				{
					Name = GetNodeAttributeValue(columnNode, NameStr),
					ColumnType = GetNodeAttributeValue(columnNode, TagatType),
					Length = GetNodeAttributeValue(columnNode, TagatLength),
					Precision = GetNodeAttributeValue(columnNode,TagatPrecision),
					Scale = GetNodeAttributeValue(columnNode,TagatScale)
				};
			// IsNullable and IsIdentity are set only when the attribute has text; otherwise the
			// key stays absent and the getter reads false. Text such as "yes" makes int.Parse
			// throw.
			string temp = GetNodeAttributeValue(columnNode, TagatIsNullable);
			if(temp!=null && temp.Length>0)
			{
				column.IsNullable = int.Parse(temp) == 1;
			}
			temp = GetNodeAttributeValue(columnNode, TagatIdentity);
			if(temp!=null && temp.Length>0)
			{
				column.IsIdentity = int.Parse(temp) == 1;
			}
			temp = GetNodeAttributeValue(columnNode, TagComment);
			if(temp!=null && temp.Length>0)
			{
				column.Comment = temp;
			}
			// If several DefaultConstraint children exist, each one overwrites the last, so only
			// the final one is kept.
			foreach (XmlNode dcNode in columnNode.SelectNodes("DefaultConstraint"))
			{
				column.DefaultConstraint = DefaultConstraint.CreateFromXmlNode(dcNode);
			}
			column.AddCustomAttributsFromXmlNode(columnNode);
			return column;
		}

		public override string GetTypeName()
		{
			return TagColumn;
		}

		/// <summary>
		/// создаёт xmlNode для описания структуры БД
		/// </summary>
		/// <param name="doc">XmlDocument</param>
		/// <returns></returns>
		public override XmlNode GetXmlNode(XmlDocument doc)
		{
			XmlNode columnNode = doc.CreateElement(TagColumn);
			// Square brackets are stripped on output, so "[Code]" is written as "Code", while
			// IsObjectEquals still compares the raw names.
			AppendXmlAttribute(columnNode,NameStr,Name.Replace("[","").Replace("]",""));
            if (!isForDrop)
            {
				AppendXmlAttribute(columnNode, TagatType, ColumnType);
				if (Length != null)
				{
					AppendXmlAttribute(columnNode, TagatLength, Length);
				}
				if (Precision != null)
				{
					AppendXmlAttribute(columnNode, TagatPrecision, Precision);
				}
				if (Scale != null)
				{
					AppendXmlAttribute(columnNode, TagatScale, Scale);
				}
				// IsNullable is always written as 1 or 0, whereas Identity is written only when
				// true, so it always comes out as 1.
				AppendXmlAttribute(columnNode, TagatIsNullable, IsNullable ? 1 : 0);
				if (IsIdentity)
				{
					AppendXmlAttribute(columnNode, TagatIdentity, IsIdentity ? 1 : 0);
				}
				AppendXmlAttribute(columnNode, TagComment, Comment);
				if (DefaultConstraint != null)
				{
					columnNode.AppendChild(DefaultConstraint.GetXmlNode(doc));
				}
                if(CharacterSet != null)
				{
                    AppendXmlAttribute(columnNode, nameof(CharacterSet), CharacterSet.ToString());
				}
			}
			// Custom attributes are written for drop columns too. The exclusion list matches
			// AddCustomAttributsFromXmlNode except for the IsNullable tag, but a DefaultValue or CharacterSet stored in the
			// dictionary is still written here.
			foreach (var kvp in AttributsDictionary)
            {
				if(kvp.Key != NameStr
							&& kvp.Key != TagatIndex
							&& kvp.Key != TagatType
							&& kvp.Key != "ColumnType"
							&& kvp.Key != "isNullable"
							&& kvp.Key != TagatLength
							&& kvp.Key != TagatPrecision
							&& kvp.Key != TagatScale
							&& kvp.Key != DescriptionStr
							&& kvp.Key != TagComment
							&& kvp.Key != RequiredStr
							&& kvp.Key != TagatIdentity
				)
				{
					AppendXmlAttribute(columnNode, kvp.Key, kvp.Value);
				}
			}
			return columnNode;
		}

		/// <summary>
		/// Case-insensitive, and a null name matches an empty one, unlike IsObjectEquals, which
		/// uses exact string equality.
		/// </summary>
		public bool IsEqualToByName(string name)
		{
			return DBSHelper.IsEqualsStrings(Name, name);
		}

		public override bool IsObjectEquals(DBObject obj)
		{
			Column dest = (Column) obj;
			// Length, precision, scale, comment, default value and custom attributes do not affect
			// equality. The cast throws if obj is not a Column.
			return 
				Name == dest.Name 
				&& ColumnType == dest.ColumnType
				&& IsNullable == dest.IsNullable
				&& IsIdentity == dest.IsIdentity;
		}
	}
}
