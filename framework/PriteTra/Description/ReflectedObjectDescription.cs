using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The description of an entity class, built by ObjectDescriptionBuilder. Attributes holds the inherited
	/// attributes too (the same objects as in the base description); a derived entity shares the key of its root.
	/// </summary>
	public class ReflectedObjectDescription : IObjectDescription, IOldAttributeDescriptionCollection
	{
		public ReflectedObjectDescription(Type entityType, string name, string caption, ReflectedObjectDescription baseDescription, int index)
		{
			EntityType = entityType;
			Name = name;
			Description = caption;
			BaseDescription = baseDescription;
			Index = index;
			var dot = name.LastIndexOf('.');
			Domain = dot < 0 ? string.Empty : name.Substring(0, dot);
			ShortName = name.Substring(dot + 1);
			var view = entityType == null ? null : (DBViewAttribute)Attribute.GetCustomAttribute(entityType, typeof(DBViewAttribute), false);
			MappingInfo = new ObjectMappingInfo(new TableInfo(Domain, "T_" + ShortName, false, view == null ? null : view.Select));
			Attributes = new AttributeDescriptionCollection();
			if (baseDescription != null)
			{
				foreach (var attribute in baseDescription.Attributes)
					Attributes.Add(attribute);
				PrimaryKey = baseDescription.PrimaryKey;
			}
		}

		public Type EntityType { get; private set; }

		/// <summary>
		/// The attribute of an id of the older format (IOldAttributeDescriptionCollection): the code of the entity's
		/// class (its int constant DescriptionIndex) times 10000 plus the 1-based position in Attributes; null when the
		/// class has no code or the position is out of range.
		/// </summary>
		private IAttributeDescription OldAttribute(int id)
		{
			var field = EntityType == null ? null : EntityType.GetField("DescriptionIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly);
			if (field == null || !field.IsLiteral || field.FieldType != typeof(int) || id / 10000 != (int)field.GetValue(null))
				return null;
			var position = id % 10000;
			return position >= 1 && position <= Attributes.Count ? Attributes[position - 1] : null;
		}

		bool IOldAttributeDescriptionCollection.Contains(int id)
		{
			return OldAttribute(id) != null;
		}

		object IOldAttributeDescriptionCollection.this[int id]
		{
			get { return OldAttribute(id); }
		}

		/// <summary>
		/// The set that ObjectDescriptionBuilder made the description in.
		/// </summary>
		public ObjectDescriptionSet OwnerSet { get; internal set; }

		public PriteTra.Common.BaseObject GetObject(PriteTra.Common.Apartment apartment)
		{
			return apartment.GetInstance(Name, true);
		}

		public PriteTra.Common.BaseObject GetObject(PriteTra.Common.Apartment apartment, object primaryKey, bool fetch)
		{
			return ObjectDescriptionExtensions.GetObject(this, apartment, primaryKey, fetch);
		}

		public IAttributeDescription GetAttributeDescription(PriteTra.Expression.ILexem path, bool throwIfMissing = true)
		{
			return ObjectDescriptionExtensions.GetAttributeDescription(this, path, throwIfMissing);
		}

		public IObjectDescription GetObjectDescription(PriteTra.Expression.ILexem path, bool throwIfMissing = true)
		{
			return ObjectDescriptionExtensions.GetObjectDescription(this, path, throwIfMissing);
		}

		public string Name { get; private set; }

		/// <summary>
		/// The schema: the part of the name before the dot (AKUZ, OBSC, VMP, VCLib ...).
		/// </summary>
		public string Domain { get; private set; }

		public string ShortName { get; private set; }

		public string SchemaName
		{
			get { return Domain; }
		}

		/// <summary>
		/// The entity class's constant CanGroupInTreeListBy, if it declares one.
		/// </summary>
		public string CanGroupInTreeListBy
		{
			get
			{
				var constant = EntityType == null ? null : EntityType.GetField("CanGroupInTreeListBy", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy);
				return constant == null ? null : constant.GetValue(null) as string;
			}
		}

		public string Description { get; private set; }

		/// <summary>
		/// The entity id: the build order at first, the EntityID of VCLib.T_ENTITIES once the registry is read
		/// (ObjectDescriptionSet.SetIndexes).
		/// </summary>
		public int Index { get; internal set; }

		public IObjectDescription BaseDescription { get; private set; }

		public IObjectDescription RootDescription
		{
			get { return BaseDescription == null ? this : BaseDescription.RootDescription; }
		}

		public bool IsMappedToDB
		{
			get { return true; }
		}

		public bool IsHierarchical
		{
			get { return Attributes.Contains("LeftIndex") && Attributes.Contains("RightIndex") && Attributes.Contains("TreeLevel"); }
		}

		public IObjectMappingInfo MappingInfo { get; private set; }

		public IValueAttributeDescription PrimaryKey { get; internal set; }

		public AttributeDescriptionCollection Attributes { get; private set; }

		public AttributeDescriptionCollection Fields
		{
			get { return Attributes; }
		}

		/// <summary>
		/// Empty until something sets the entity's custom settings.
		/// </summary>
		public System.Collections.Specialized.NameValueCollection Custom { get; } = new System.Collections.Specialized.NameValueCollection();

		public override string ToString()
		{
			return Name;
		}
	}
}
