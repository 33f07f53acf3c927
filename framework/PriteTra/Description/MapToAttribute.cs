using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The entity name ("AKUZ.X") that an entity class is mapped to.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class MapToAttribute : Attribute
	{
		public MapToAttribute(string entityName)
		{
			EntityName = entityName;
		}

		public string EntityName { get; private set; }
	}
}
