using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A field of raw bytes (byte[] or CByte properties).
	/// </summary>
	public class BERDataFieldBinaryAttribute : BERDataFieldAttribute
	{
		public BERDataFieldBinaryAttribute(int identifier)
			: base(identifier)
		{
		}

		protected override CByte Encode(object value)
		{
			return value as CByte ?? (CByte)(byte[])value;
		}

		protected override object Decode(CByte data, Type type)
		{
			if (type == typeof(CByte))
				return data;
			return data.ToArray();
		}
	}
}
