using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Generator mark of a link property: the short name of the linked entity.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class gReferenceDescriptionAttribute : Attribute
	{
		public string Link { get; set; }
	}
}
