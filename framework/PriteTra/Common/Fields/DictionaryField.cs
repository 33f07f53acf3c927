using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A field whose int code is an item of a fixed list (the base of ChoiceField): its text is the item's.
	/// </summary>
	[Serializable]
	public abstract class DictionaryField : ObjectField_<int>, IFormattable
	{
		protected DictionaryField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The text of the item of the code (GetString of the choice attribute); empty while null.
		/// </summary>
		public string ToString(string format, IFormatProvider formatProvider)
		{
			var choice = base.Description as IChoiceAttributeDescription;
			if (IsNull)
				return string.Empty;
			return choice != null ? choice.GetString(Value) : Value.ToString(format, formatProvider);
		}
	}
}
