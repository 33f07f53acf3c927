using System;

namespace PriteTra.Description
{
	/// <summary>
	/// An attribute found by reflection: a prefixed string constant of an entity class, typed from the property of
	/// the same name.
	/// </summary>
	public abstract class ReflectedAttributeDescription : IAttributeDescription
	{
		protected ReflectedAttributeDescription(ReflectedObjectDescription owner, string name, AttributeKind kind, Type fieldType)
		{
			Owner = owner;
			Name = name;
			Kind = kind;
			FieldType = fieldType;
			MappingInfo = new AttributeMappingInfo(name, owner.MappingInfo.DefaultTable);
		}

		public string Name { get; private set; }

		public IObjectDescription Owner { get; private set; }

		/// <summary>
		/// The description that declares the attribute: the Owner, since a derived description holds the very
		/// attribute descriptions of its base.
		/// </summary>
		public IObjectDescription DeclaringOwner
		{
			get { return Owner; }
		}

		public AttributeKind Kind { get; private set; }

		/// <summary>
		/// The field class that holds the attribute in BaseObject.Fields (StringField, ObjectField, ChildList ...).
		/// </summary>
		public Type FieldType { get; private set; }

		public string Description { get; set; }

		public IAttributeMappingInfo MappingInfo { get; internal set; }

		public bool IsValue
		{
			get { return Kind == AttributeKind.Value; }
		}

		public bool IsChoice
		{
			get { return Kind == AttributeKind.Choice; }
		}

		public bool IsParent
		{
			get { return Kind == AttributeKind.Parent; }
		}

		public bool IsLink
		{
			get { return Kind == AttributeKind.Link; }
		}

		public bool IsChild
		{
			get { return Kind == AttributeKind.Child; }
		}

		public bool IsReference
		{
			get { return IsParent || IsLink; }
		}

		public bool IsPrimaryKey { get; internal set; }

		public bool IsRequired { get; set; }

		/// <summary>
		/// Calculated attributes (a constant whose name is c + capital, e.g. cFIO, in a class that overrides
		/// CalculateAttribute) are filled by the object and not stored.
		/// </summary>
		public bool IsCalculating { get; internal set; }

		public virtual bool IsMappedToDB
		{
			get { return !IsCalculating && Kind != AttributeKind.Child && Kind != AttributeKind.Link; }
		}

		public bool IsLexem
		{
			get { return false; }
		}

		public bool IsSpread
		{
			get { return false; }
		}

		public bool IsEnum
		{
			get { return IsChoice; }
		}

		/// <summary>
		/// False: a reflected attribute is declared by its entity class.
		/// </summary>
		public bool IsCustom
		{
			get { return false; }
		}

		public DataType Type
		{
			get
			{
				if (Kind == AttributeKind.Parent || Kind == AttributeKind.Child || Kind == AttributeKind.Link)
					return DataType.Reference;
				if (FieldType == typeof(PriteTra.Common.Fields.IntField) || FieldType == typeof(PriteTra.Common.Fields.ChoiceField) || FieldType == typeof(PriteTra.Common.Fields.ByteField))
					return DataType.Integer;
				if (FieldType == typeof(PriteTra.Common.Fields.LongField))
					return DataType.Long;
				if (FieldType == typeof(PriteTra.Common.Fields.DecimalField))
					return DataType.Decimal;
				if (FieldType == typeof(PriteTra.Common.Fields.DateTimeField))
					return DataType.DateTime;
				if (FieldType == typeof(PriteTra.Common.Fields.GuidField))
					return DataType.Guid;
				if (FieldType == typeof(PriteTra.Common.Fields.BoolField))
					return DataType.Bool;
				if (FieldType == typeof(PriteTra.Common.Fields.ImageField))
					return DataType.Binary;
				return DataType.String;
			}
		}

		public override string ToString()
		{
			return Owner.Name + "." + Name;
		}
	}
}
