using System;

namespace PriteTra.Description
{
	/// <summary>
	/// The attribute is required: validation reports it when it is empty.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class AttrRequiredAttribute : Attribute
	{
	}
}
