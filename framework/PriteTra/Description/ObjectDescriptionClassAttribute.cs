using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks an entity class as the description of the entity entityName, with its caption.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ObjectDescriptionClassAttribute : Attribute
	{
		public ObjectDescriptionClassAttribute(string entityName, string description, DescriptionLanguage language)
		{
			EntityName = entityName;
			Description = description;
			Language = language;
		}

		public string EntityName { get; private set; }

		public string Description { get; private set; }

		public DescriptionLanguage Language { get; private set; }
	}
}
