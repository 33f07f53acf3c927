using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A field that holds an object of a class with BER fields of its own, encoded inside this
	/// constructed item.
	/// </summary>
	public class BERDataFieldConstructedAttribute : BERDataFieldAttribute
	{
		public BERDataFieldConstructedAttribute(int identifier)
			: base(identifier)
		{
		}

		protected override bool IsConstructed
		{
			get { return true; }
		}

		protected override CByte Encode(object value)
		{
			return BERConverter.EncodeBER(value);
		}

		protected override object Decode(CByte data, Type type)
		{
			return BERConverter.DecodeBER(type, data);
		}
	}
}
