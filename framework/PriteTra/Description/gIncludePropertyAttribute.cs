using System;

namespace PriteTra.Description
{
	/// <summary>
	/// Generator mark of a property taken into the entity; with Tracking its changes are tracked.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class gIncludePropertyAttribute : Attribute
	{
		public bool Tracking { get; set; }
	}
}
