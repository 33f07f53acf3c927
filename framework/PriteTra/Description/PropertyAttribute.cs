using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The property is a link to another object (a p or l attribute).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class PropertyAttribute : Attribute
	{
	}
}
