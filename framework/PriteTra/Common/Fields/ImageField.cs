using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// Binary content (images, files).
	/// </summary>
	[Serializable]
	public class ImageField : ObjectField_<byte[]>
	{
		public ImageField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
