using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks the key of the attribute that tells a deleted (no longer valid) object: it has a value once the
	/// object was withdrawn.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class DeletedObjectKeyAttribute : Attribute
	{
	}
}
