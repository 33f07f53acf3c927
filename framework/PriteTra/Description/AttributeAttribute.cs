using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks a property as a value attribute of the entity (written [Attribute]).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class AttributeAttribute : System.Attribute
	{
	}
}
