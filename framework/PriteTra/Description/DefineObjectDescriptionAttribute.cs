using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Marks an entity class whose description is defined by its attributes; the argument is its caption.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class DefineObjectDescriptionAttribute : Attribute
	{
		public DefineObjectDescriptionAttribute(string description)
		{
			Description = description;
		}

		public string Description { get; private set; }
	}
}
