using System.Collections.Generic;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// The data of an entity made at run time (an ObjectDescription is made from it): name, schema, caption, the
	/// type and name of its key, its index and its attributes.
	/// </summary>
	public class EntityDataBuilder
	{
		private readonly List<EntityAttributeBuilder> attributes = new List<EntityAttributeBuilder>();

		public EntityDataBuilder(string name, string schema, string caption, string keyType, string keyName)
		{
			Name = name;
			Schema = schema;
			Caption = caption;
			KeyType = keyType;
			KeyName = keyName;
			Calculated = true;
		}

		public string Name { get; private set; }

		public string Schema { get; private set; }

		public string Caption { get; private set; }

		public string KeyType { get; private set; }

		public string KeyName { get; private set; }

		public int Index { get; private set; }

		public bool Calculated { get; private set; }

		/// <summary>
		/// The key and the system attributes (creation and change marks) are there.
		/// </summary>
		public bool HasSystemAttributes { get; private set; }

		public IList<EntityAttributeBuilder> Attributes
		{
			get { return attributes; }
		}

		public EntityDataBuilder WithCalculatedFalse()
		{
			Calculated = false;
			return this;
		}

		public EntityDataBuilder WithIndex(int index)
		{
			Index = index;
			return this;
		}

		public EntityDataBuilder WithSystemAttributes()
		{
			HasSystemAttributes = true;
			return this;
		}

		/// <summary>
		/// Adds a value attribute and gives it back to be described further.
		/// </summary>
		public EntityAttributeBuilder WithAttribute(string name, string description)
		{
			var attribute = new EntityAttributeBuilder(name, description, EntAttributeType.Value, this);
			attributes.Add(attribute);
			return attribute;
		}

		public void AddAttribute(EntityAttributeBuilder attribute)
		{
			attributes.Add(attribute);
		}
	}
}
