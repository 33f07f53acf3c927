using System;

namespace PriteTra.Attributes
{
	/// <summary>
	/// Declares a value attribute on its name constant: the attribute name, the storage type and the length
	/// (characters for strings, digits for decimals, 0 when the type has none).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class AttributeDescriptionAttribute : Attribute
	{
		public AttributeDescriptionAttribute(string name, DB type)
		{
			Name = name;
			Type = type;
		}

		public string Name { get; private set; }

		public DB Type { get; private set; }

		public int Length { get; set; }
	}
}
