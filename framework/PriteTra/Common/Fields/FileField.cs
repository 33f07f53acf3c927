using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// The content of a file (bytes); ImageField is one (FILE.Content, read as a FileField by the template forms).
	/// </summary>
	[Serializable]
	public class FileField : ObjectField_<byte[]>
	{
		public FileField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
