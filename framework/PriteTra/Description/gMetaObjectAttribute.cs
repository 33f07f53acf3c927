using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Generator mark of an entity class: the id of its object type in the metadata ("1:8000001240") and its
	/// entity name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class gMetaObjectAttribute : Attribute
	{
		public string ObjectTypeId { get; set; }

		public string _Entity { get; set; }
	}
}
