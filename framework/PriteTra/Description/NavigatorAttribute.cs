using System;

namespace PriteTra.Description
{
	/// <summary>
	/// A link from one entity to another: the owning entity, the link attribute and the target entity.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class NavigatorAttribute : Attribute
	{
		public NavigatorAttribute(string ownerEntity, string attributeName, string targetEntity)
		{
			OwnerEntity = ownerEntity;
			AttributeName = attributeName;
			TargetEntity = targetEntity;
		}

		public string OwnerEntity { get; private set; }

		public string AttributeName { get; private set; }

		public string TargetEntity { get; private set; }
	}
}
