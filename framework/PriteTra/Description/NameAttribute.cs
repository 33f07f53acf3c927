using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The caption of an attribute shown to the user.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class NameAttribute : Attribute
	{
		public NameAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
