using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The caption of an attribute key (its StepString or name constant).
	/// </summary>
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
	public sealed class DescriptionAttribute : Attribute
	{
		public DescriptionAttribute(string description)
		{
			Description = description;
		}

		public string Description { get; private set; }
	}
}
