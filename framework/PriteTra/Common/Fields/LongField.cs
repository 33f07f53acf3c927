using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type long.
	/// </summary>
	[Serializable]
	public class LongField : ObjectField_<long>
	{
		public LongField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
