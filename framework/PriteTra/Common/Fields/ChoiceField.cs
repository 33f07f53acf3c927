using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A choice attribute: an int code (the codes are the nested _Attr classes of the entity).
	/// </summary>
	[Serializable]
	public class ChoiceField : DictionaryField
	{
		public ChoiceField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
		}

		/// <summary>
		/// The description of the choice attribute (its items: GetString of a code).
		/// </summary>
		public new IChoiceAttributeDescription Description
		{
			get { return base.Description as IChoiceAttributeDescription; }
		}

		/// <summary>
		/// The field's value, as the files read a field where an int is wanted; a field without a value cannot be read so.
		/// </summary>
		public static implicit operator int(ChoiceField field)
		{
			if (field == null || field.IsNull)
				throw new InvalidCastException("The choice field " + (field == null ? "" : field.Name) + " has no value.");
			return field.Value;
		}

		/// <summary>
		/// The choice code as text; empty while null.
		/// </summary>
		public override string ToString()
		{
			return IsNull ? string.Empty : Value.ToString();
		}
	}
}
