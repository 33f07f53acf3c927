using System;
using PriteTra.Common.Fields;

namespace PriteTra.Description
{
	/// <summary>
	/// A value or choice attribute. MetadataType comes from the field class; lengths are not in the classes: a
	/// string has no maximum length (0, an unlimited varchar: the code stores texts of any length in them), the
	/// numeric sizes stay -1 (the schema tools apply their defaults).
	/// </summary>
	public class ReflectedValueAttributeDescription : ReflectedAttributeDescription, IValueAttributeDescription
	{
		public ReflectedValueAttributeDescription(ReflectedObjectDescription owner, string name, AttributeKind kind, Type fieldType)
			: base(owner, name, kind, fieldType)
		{
		}

		public bool IsBool
		{
			get { return Type == DataType.Bool; }
		}

		public bool IsString
		{
			get { return Type == DataType.String; }
		}

		public bool IsBlob
		{
			get { return MetadataType == "binary"; }
		}

		public bool IsNumeric
		{
			get { return Type == DataType.Integer || Type == DataType.Long || Type == DataType.Decimal || Type == DataType.Double; }
		}

		public string MetadataType
		{
			get { return GetMetadataType(FieldType); }
		}

		/// <summary>
		/// An int or long key of a root entity: the database generates it (an identity column).
		/// </summary>
		public bool IsIdentity
		{
			get { return IsPrimaryKey && Owner.BaseDescription == null && (Type == DataType.Integer || Type == DataType.Long); }
		}

		public object DefaultValue
		{
			get { return null; }
		}

		public int CharacterMaximumLength
		{
			get { return 0; }
		}

		public int NumericPrecision
		{
			get { return -1; }
		}

		public int NumericScale
		{
			get { return -1; }
		}

		public static string GetMetadataType(Type fieldType)
		{
			if (fieldType == typeof(StringField))
				return "varchar";
			if (fieldType == typeof(GuidField))
				return "guid";
			if (fieldType == typeof(DateTimeField))
				return "datetime";
			if (fieldType == typeof(IntField) || fieldType == typeof(ChoiceField))
				return "int";
			if (fieldType == typeof(BoolField))
				return "bool";
			if (fieldType == typeof(DecimalField))
				return "decimal";
			if (fieldType == typeof(LongField))
				return "bigint";
			if (fieldType == typeof(ByteField))
				return "byte";
			if (fieldType == typeof(ImageField) || fieldType == typeof(GZipStringField))
				return "binary";
			return "varchar";
		}
	}
}
