using System;
using System.Text;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A byte string of the card exchange (APDU data, BER-TLV encodings). It converts to and from
	/// byte[]; an int gives its big-endian bytes without leading zeros (0 is the empty string, the
	/// start of a concatenation); a string gives the bytes of a hex string ("0201") or else the
	/// ASCII bytes of a name ("FOMS_ID"). + concatenates, a null operand counting as empty.
	/// </summary>
	public class CByte
	{
		private byte[] bytes;

		public CByte()
			: this(new byte[0])
		{
		}

		public CByte(byte[] data)
		{
			bytes = data ?? new byte[0];
		}

		public int Length
		{
			get { return bytes.Length; }
		}

		public byte this[int index]
		{
			get { return bytes[index]; }
			set { bytes[index] = value; }
		}

		/// <summary>
		/// count bytes from offset, as a new string.
		/// </summary>
		public CByte this[int offset, int count]
		{
			get { return GetRange(offset, count); }
		}

		public CByte GetRange(int index, int count)
		{
			if (index < 0 || count < 0 || index + count > bytes.Length)
				throw new ArgumentOutOfRangeException("count", "Запрошенный диапазон выходит за пределы данных");
			byte[] result = new byte[count];
			Buffer.BlockCopy(bytes, index, result, 0, count);
			return new CByte(result);
		}

		public byte[] ToArray()
		{
			return (byte[])bytes.Clone();
		}

		public static CByte operator +(CByte left, CByte right)
		{
			byte[] a = left == null ? new byte[0] : left.bytes;
			byte[] b = right == null ? new byte[0] : right.bytes;
			byte[] result = new byte[a.Length + b.Length];
			Buffer.BlockCopy(a, 0, result, 0, a.Length);
			Buffer.BlockCopy(b, 0, result, a.Length, b.Length);
			return new CByte(result);
		}

		public static implicit operator CByte(byte[] data)
		{
			return data == null ? null : new CByte(data);
		}

		public static implicit operator byte[](CByte data)
		{
			return data == null ? null : data.bytes;
		}

		public static implicit operator CByte(int value)
		{
			int length = 0;
			for (uint v = (uint)value; v != 0; v >>= 8)
				length++;
			byte[] result = new byte[length];
			for (int i = length - 1, v = value; i >= 0; i--, v = (int)((uint)v >> 8))
				result[i] = (byte)v;
			return new CByte(result);
		}

		public static explicit operator CByte(string value)
		{
			if (value == null)
				return null;
			return IsHex(value) ? new CByte(Helpers.StringExtensions.FromHexString(value)) : new CByte(Encoding.ASCII.GetBytes(value));
		}

		private static bool IsHex(string value)
		{
			if (value.Length == 0 || value.Length % 2 != 0)
				return false;
			foreach (char c in value)
			{
				if (!Uri.IsHexDigit(c))
					return false;
			}
			return true;
		}

		/// <summary>
		/// The bytes as upper-case hex, two digits each ("3B8F").
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder(bytes.Length * 2);
			foreach (byte b in bytes)
				sb.AppendFormat("{0:X2}", b);
			return sb.ToString();
		}
	}
}
