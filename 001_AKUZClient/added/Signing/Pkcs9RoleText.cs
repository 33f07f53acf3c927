using System;
using System.Text;

namespace AKUZ.Client.Signing
{
	/// <summary>
	/// The DER form of the text value of the signer's role attributes (Pkcs9RoleName, Pkcs9RoleCode): a UTF8String.
	/// </summary>
	internal static class Pkcs9RoleText
	{
		private const byte Utf8StringTag = 0x0C;

		public static byte[] Encode(string text)
		{
			byte[] value = Encoding.UTF8.GetBytes(text ?? string.Empty);
			byte[] length;
			if (value.Length < 0x80)
				length = new[] { (byte)value.Length };
			else
			{
				int n = value.Length, count = 0;
				for (int v = n; v > 0; v >>= 8)
					count++;
				length = new byte[count + 1];
				length[0] = (byte)(0x80 | count);
				for (int i = count; i > 0; i--, n >>= 8)
					length[i] = (byte)(n & 0xFF);
			}
			byte[] result = new byte[1 + length.Length + value.Length];
			result[0] = Utf8StringTag;
			Buffer.BlockCopy(length, 0, result, 1, length.Length);
			Buffer.BlockCopy(value, 0, result, 1 + length.Length, value.Length);
			return result;
		}

		/// <summary>The text of a DER string value (UTF8String, or any other string type as its bytes in UTF-8).</summary>
		public static string Decode(byte[] rawData)
		{
			if (rawData == null || rawData.Length < 2)
				return null;
			int pos = 1;
			int length = rawData[pos++];
			if ((length & 0x80) != 0)
			{
				int count = length & 0x7F;
				length = 0;
				for (int i = 0; i < count; i++)
					length = (length << 8) | rawData[pos++];
			}
			return Encoding.UTF8.GetString(rawData, pos, Math.Min(length, rawData.Length - pos));
		}
	}
}
