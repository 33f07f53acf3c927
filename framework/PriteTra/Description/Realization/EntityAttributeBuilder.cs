using System.Collections.Generic;

namespace PriteTra.Description.Realization
{
	/// <summary>
	/// An attribute of an entity made at run time: name, caption, kind, system type ("float", "string",
	/// "boolean", "date", "int"), its place, whether it is stored, saved or required, and a choice's items.
	/// </summary>
	public class EntityAttributeBuilder
	{
		private readonly Dictionary<int, string> choices = new Dictionary<int, string>();

		public EntityAttributeBuilder(string name, string description, EntAttributeType type, EntityDataBuilder entity)
		{
			Name = name;
			Description = description;
			Type = type;
			Entity = entity;
			Stored = true;
			IsSaved = true;
			SystemType = "string";
		}

		public string Name { get; private set; }

		public string Description { get; private set; }

		public EntAttributeType Type { get; private set; }

		public EntityDataBuilder Entity { get; private set; }

		public int Index { get; private set; }

		public string SystemType { get; private set; }

		public bool Stored { get; private set; }

		public bool IsSaved { get; private set; }

		public bool Required { get; private set; }

		public IDictionary<int, string> Choices
		{
			get { return choices; }
		}

		public EntityAttributeBuilder WithIndex(int index)
		{
			Index = index;
			return this;
		}

		public EntityAttributeBuilder WithSystemType(string systemType)
		{
			SystemType = systemType;
			return this;
		}

		public EntityAttributeBuilder WithStoredFalse()
		{
			Stored = false;
			return this;
		}

		public EntityAttributeBuilder WithIsSavedFalse()
		{
			IsSaved = false;
			return this;
		}

		public EntityAttributeBuilder WithRequired(bool required)
		{
			Required = required;
			return this;
		}

		public EntityAttributeBuilder WithChoice(int index, string name)
		{
			choices[index] = name;
			return this;
		}
	}
}
