using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// Binary content (images, files).
	/// </summary>
	[Serializable]
	public class ImageField : FileField
	{
		public ImageField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
