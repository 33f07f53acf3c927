using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks the key of the attribute that identifies the object (its primary key).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class ObjectPropertyKeyAttribute : Attribute
	{
	}
}
