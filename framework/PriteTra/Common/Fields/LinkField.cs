using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// The field of a one-to-one back-link (l attribute): a LinkedObjectField, made for every back-link, so that callers
	/// can tell a back-link from a parent link (ParentField) by the field's type.
	/// </summary>
	[Serializable]
	public class LinkField : LinkedObjectField
	{
		public LinkField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
