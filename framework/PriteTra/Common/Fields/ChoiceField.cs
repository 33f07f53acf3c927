using System;
using PriteTra.Description;

namespace PriteTra.Common.Fields
{
	/// <summary>
	/// A choice attribute: an int code (the codes are the nested _Attr classes of the entity).
	/// </summary>
	[Serializable]
	public class ChoiceField : ObjectField_<int>
	{
		public ChoiceField(BaseObject owner, IAttributeDescription description)
			: base(owner, description)
		{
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
