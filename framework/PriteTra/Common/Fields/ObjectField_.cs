using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// Base of the fields an object holds (values, links, child lists); code that does not know the value type
	/// reads IsNull, WasEdited and the formatted value through it.
	/// </summary>
	[Serializable]
	public abstract class ObjectField_ : Field, IFormattable
	{
		protected ObjectField_(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The value formatted (a date with "dd.MM.yyyy" ...); empty while the field is null.
		/// </summary>
		public string ToString(string format, IFormatProvider provider)
		{
			var v = GetValue();
			var formattable = v as IFormattable;
			return v == null ? string.Empty : formattable != null ? formattable.ToString(format, provider) : v.ToString();
		}

		/// <summary>
		/// The value formatted with format in the current culture (ToString(format, null)).
		/// </summary>
		public string ToString(string format)
		{
			return ToString(format, null);
		}

		/// <summary>
		/// The link held, as reached through its owner: in a copy (HoldsOriginals) the copy of the object it holds,
		/// taken once (BaseObject.Clone), also when it holds none, so that an object then set is held as given.
		/// </summary>
		protected object ReachedValue()
		{
			if (HoldsOriginals)
			{
				HoldsOriginals = false;
				RestoreState(Owner.Reached((BaseObject)RawValue), WasEdited, WasReaded);
			}
			return RawValue;
		}
	}
}
