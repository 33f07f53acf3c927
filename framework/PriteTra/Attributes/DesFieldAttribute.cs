using System;

namespace PriteTra.Attributes
{
	/// <summary>
	/// Binds a property of an entity class to the attribute whose name is given (its a/p/c constant).
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class DesFieldAttribute : Attribute
	{
		public DesFieldAttribute(string attributeName)
		{
			AttributeName = attributeName;
		}

		public string AttributeName { get; private set; }
	}
}
