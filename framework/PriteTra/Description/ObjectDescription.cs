using PriteTra.Description.Realization;

namespace PriteTra.Description
{
	/// <summary>
	/// An entity description made at run time from an EntityDataBuilder (an entity that has no class and no table,
	/// e.g. the factors of a protocol as the attributes a condition reads): named {schema}.{name}.
	/// </summary>
	public class ObjectDescription : IObjectDescription
	{
		private readonly AttributeDescriptionCollection attributes = new AttributeDescriptionCollection();

		public ObjectDescription(ObjectDescriptionSet set, EntityDataBuilder data)
		{
			Set = set;
			Data = data;
			Name = data.Schema + "." + data.Name;
			ShortName = data.Name;
			Description = data.Caption;
			Index = data.Index;
		}

		public ObjectDescriptionSet Set { get; private set; }

		public ObjectDescriptionSet OwnerSet
		{
			get { return Set; }
		}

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

		/// <summary>
		/// What the description was made from, with its attributes.
		/// </summary>
		public EntityDataBuilder Data { get; private set; }

		public string Name { get; private set; }

		public string ShortName { get; private set; }

		public string SchemaName
		{
			get { return Data.Schema; }
		}

		public string CanGroupInTreeListBy
		{
			get { return null; }
		}

		public string Description { get; private set; }

		public int Index { get; private set; }

		public IObjectDescription RootDescription
		{
			get { return this; }
		}

		public bool IsMappedToDB
		{
			get { return false; }
		}

		public bool IsHierarchical
		{
			get { return Attributes.Contains("LeftIndex") && Attributes.Contains("RightIndex") && Attributes.Contains("TreeLevel"); }
		}

		public IObjectDescription BaseDescription
		{
			get { return null; }
		}

		public IObjectMappingInfo MappingInfo
		{
			get { return null; }
		}

		public IValueAttributeDescription PrimaryKey
		{
			get { return null; }
		}

		public AttributeDescriptionCollection Attributes
		{
			get { return attributes; }
		}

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
