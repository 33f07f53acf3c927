using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type bool.
	/// </summary>
	[Serializable]
	public class BoolField : ObjectField_<bool>
	{
		public BoolField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
