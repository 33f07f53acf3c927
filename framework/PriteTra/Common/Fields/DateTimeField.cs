using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type DateTime.
	/// </summary>
	[Serializable]
	public class DateTimeField : ValueField<DateTime>
	{
		public DateTimeField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}
	}
}
