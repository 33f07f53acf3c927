using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// The field of a parent link (p attribute): an ObjectField, made for every parent link, so that callers can tell
	/// a parent link from a back-link (LinkField) by the field's type.
	/// </summary>
	[Serializable]
	public class ParentField : ObjectField
	{
		public ParentField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
