using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type byte.
	/// </summary>
	[Serializable]
	public class ByteField : ObjectField_<byte>
	{
		public ByteField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
