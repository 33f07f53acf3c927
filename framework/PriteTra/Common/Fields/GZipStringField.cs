using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A long text; the data provider stores it gzip-compressed.
	/// </summary>
	[Serializable]
	public class GZipStringField : ObjectField_<string>
	{
		public GZipStringField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
