using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Generator mark of a property: the attribute (Field), the id of the property in the metadata and, for a
	/// link, the class of the linked entity.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class GeneratePropertyAttribute : Attribute
	{
		public string Field { get; set; }

		public string ObjectTypeId { get; set; }

		public Type Type { get; set; }
	}
}
