using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field holding a value of type DateTime.
	/// </summary>
	[Serializable]
	public class DateTimeField : ObjectField_<DateTime>
	{
		public DateTimeField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The field's value, as (DateTime)field or a DateTime wanted reads it; a field without a value cannot be read so.
		/// </summary>
		public static implicit operator DateTime(DateTimeField field)
		{
			if (field == null || field.IsNull)
				throw new InvalidCastException("The date field " + (field == null ? "" : field.Name) + " has no value.");
			return field.Value;
		}

		/// <summary>
		/// The date part of the value (midnight); DateTime.MinValue while the field is null.
		/// </summary>
		public DateTime Date
		{
			get { return Value.Date; }
		}

		/// <summary>
		/// The date as the short date of the current culture; empty while the field is null.
		/// </summary>
		public string ToShortDateString()
		{
			return IsNull ? string.Empty : Value.ToShortDateString();
		}

		public int Year
		{
			get { return Value.Year; }
		}

		public int Month
		{
			get { return Value.Month; }
		}

		public int Day
		{
			get { return Value.Day; }
		}
	}
}
