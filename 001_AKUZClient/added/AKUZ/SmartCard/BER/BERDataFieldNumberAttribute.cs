using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// An unsigned big-endian integer field (byte, short, int, long properties); it is written in as
	/// few bytes as it needs, at least one.
	/// </summary>
	public class BERDataFieldNumberAttribute : BERDataFieldAttribute
	{
		public BERDataFieldNumberAttribute(int identifier)
			: base(identifier)
		{
		}

		protected override CByte Encode(object value)
		{
			ulong number = Convert.ToUInt64(value);
			int length = 1;
			for (ulong v = number >> 8; v != 0; v >>= 8)
				length++;
			byte[] bytes = new byte[length];
			for (int i = length - 1; i >= 0; i--, number >>= 8)
				bytes[i] = (byte)number;
			return bytes;
		}

		protected override object Decode(CByte data, Type type)
		{
			ulong number = 0;
			for (int i = 0; i < data.Length; i++)
				number = (number << 8) | data[i];
			if (type.IsEnum)
				return Enum.ToObject(type, number);
			return Convert.ChangeType(number, type);
		}
	}
}
