using System;
using System.Text;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A text field in the code page CodePage (65001 UTF-8 unless set; the card files also use 1251
	/// and 866). Trailing NUL and 0xFF filler bytes are not part of the text.
	/// </summary>
	public class BERDataFieldStringAttribute : BERDataFieldAttribute
	{
		public BERDataFieldStringAttribute(int identifier)
			: base(identifier)
		{
			CodePage = 65001;
		}

		public int CodePage { get; set; }

		protected override CByte Encode(object value)
		{
			return Encoding.GetEncoding(CodePage).GetBytes(Convert.ToString(value));
		}

		protected override object Decode(CByte data, Type type)
		{
			byte[] bytes = data;
			int length = bytes.Length;
			while (length > 0 && (bytes[length - 1] == 0x00 || bytes[length - 1] == 0xFF))
				length--;
			return Encoding.GetEncoding(CodePage).GetString(bytes, 0, length);
		}
	}
}
