using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The attribute must have a value in storage (a NOT NULL column).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class NotNullAttribute : Attribute
	{
	}
}
