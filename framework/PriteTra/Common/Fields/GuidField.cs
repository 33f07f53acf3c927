using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type Guid.
	/// </summary>
	[Serializable]
	public class GuidField : ObjectField_<Guid>
	{
		public GuidField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
