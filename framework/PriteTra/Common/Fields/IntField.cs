using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type int.
	/// </summary>
	[Serializable]
	public class IntField : ObjectField_<int>
	{
		public IntField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
