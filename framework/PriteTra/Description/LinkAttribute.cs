using System;

namespace PriteTra.Description
{
	/// <summary>
	/// A child list held through the link attribute linkName of the child entity; keyFieldName names the
	/// attribute of the owner the link points at (its primary key when null); with ownerCascadeDelete the
	/// children are deleted with the owner.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class LinkAttribute : Attribute
	{
		public LinkAttribute(string linkName, string keyFieldName = null, bool ownerCascadeDelete = false)
		{
			LinkName = linkName;
			KeyFieldName = keyFieldName;
			OwnerCascadeDelete = ownerCascadeDelete;
		}

		public string LinkName { get; private set; }

		public string KeyFieldName { get; private set; }

		public bool OwnerCascadeDelete { get; private set; }
	}
}
