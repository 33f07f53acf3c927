using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The entity name of an entity class and its caption.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class EntityAttribute : Attribute
	{
		public EntityAttribute(string entityName)
		{
			EntityName = entityName;
		}

		public string EntityName { get; private set; }

		public string ObjectDescription { get; set; }
	}
}
