using System;
using System.Text;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// The half of U with the text helpers the client forms use: text typed (or scanned) in the Russian keyboard
	/// layout read back as the Latin keys, and text turned into bytes with or without the byte order mark.
	/// </summary>
	public static partial class U
	{
		private const string RussianKeys = "ФИСВУАПРШОЛДЬТЩЗЙКЫЕГМЦЧНЯфисвуапршолдьтщзйкыегмцчня";
		private const string LatinKeys = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
		// the other keys that give letters or signs in the Russian layout, with the signs of the same keys in the Latin one
		private const string RussianSigns = "ХхЪъЖжЭэБбЮюЁё";
		private const string LatinSigns = "[[]];;'',,..``";

		/// <summary>
		/// Null for an empty text, else the text (a message's empty value stored as no value).
		/// </summary>
		public static string EmptyAsNull(this string text)
		{
			return string.IsNullOrEmpty(text) ? null : text;
		}

		/// <summary>
		/// Whether the first character of the text that is not white space is c ("  [..." for '['); false for a
		/// text of white space only or null.
		/// </summary>
		public static bool IsFirstNonWhiteChar(this string text, char c)
		{
			if (text == null)
				return false;
			foreach (char ch in text)
			{
				if (!char.IsWhiteSpace(ch))
					return ch == c;
			}
			return false;
		}

		/// <summary>
		/// The text as it would have come with the Latin keyboard layout: each Russian letter becomes the Latin letter
		/// of the same key (Д is L, А is F); other characters stay. With changeLetterRegistry the case of the
		/// converted letters is turned over (the text was typed with Caps Lock on); with convertSigns the keys that
		/// give letters only in the Russian layout (Х Ъ Ж Э Б Ю Ё) become their Latin signs; a dot stays a dot (codes such as J06.9).
		/// </summary>
		public static string RusToLat(this string text, bool changeLetterRegistry = false, bool convertSigns = true)
		{
			if (string.IsNullOrEmpty(text))
				return text;
			var builder = new StringBuilder(text.Length);
			foreach (var c in text)
			{
				var index = RussianKeys.IndexOf(c);
				if (index >= 0)
				{
					var latin = LatinKeys[index];
					if (changeLetterRegistry)
						latin = char.IsUpper(latin) ? char.ToLowerInvariant(latin) : char.ToUpperInvariant(latin);
					builder.Append(latin);
					continue;
				}
				index = convertSigns ? RussianSigns.IndexOf(c) : -1;
				builder.Append(index >= 0 ? LatinSigns[index] : c);
			}
			return builder.ToString();
		}

		/// <summary>
		/// The bytes of the text in the encoding, led by the encoding's byte order mark (none for an encoding without one).
		/// </summary>
		public static byte[] GetBytesWithBOM(this string text, Encoding encoding)
		{
			var preamble = encoding.GetPreamble();
			var bytes = encoding.GetBytes(text ?? string.Empty);
			var result = new byte[preamble.Length + bytes.Length];
			Buffer.BlockCopy(preamble, 0, result, 0, preamble.Length);
			Buffer.BlockCopy(bytes, 0, result, preamble.Length, bytes.Length);
			return result;
		}

		/// <summary>
		/// The text without the byte order mark that decoding the encoding's preamble leaves at its start.
		/// </summary>
		public static string CrearSymbolBOM(this string text, Encoding encoding)
		{
			if (string.IsNullOrEmpty(text))
				return text;
			var mark = encoding.GetString(encoding.GetPreamble());
			if (mark.Length > 0 && text.StartsWith(mark, StringComparison.Ordinal))
				return text.Substring(mark.Length);
			return text.TrimStart('\uFEFF');
		}

		/// <summary>
		/// The text of bytes in the encoding (null for null).
		/// </summary>
		public static string GetString(byte[] bytes, Encoding encoding)
		{
			return bytes == null ? null : encoding.GetString(bytes);
		}
	}
}
