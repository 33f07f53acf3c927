using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type decimal.
	/// </summary>
	[Serializable]
	public class DecimalField : ObjectField_<decimal>
	{
		public DecimalField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
