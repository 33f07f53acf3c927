using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PriteTra.Expression
{
	/// <summary>
	/// The text that PackString packed. A value that is not a packed text (not Base64 of GZip data) is given back
	/// as it is, since stored texts may be plain. Null stays null.
	/// </summary>
	[Serializable]
	public class UnPackString : Function
	{
		public UnPackString(ILexem value)
			: base(new LexemList(value))
		{
		}

		public UnPackString(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var value = Parameters[0].Evaluate(obj, parameters);
			return value == null ? null : UnPack(value.ToString());
		}

		public static string UnPack(string text)
		{
			if (string.IsNullOrEmpty(text))
				return text;
			byte[] bytes;
			try
			{
				bytes = Convert.FromBase64String(text);
			}
			catch (FormatException)
			{
				return text;
			}
			if (bytes.Length < 2 || bytes[0] != 0x1F || bytes[1] != 0x8B)
				return text;
			using (var gzip = new GZipStream(new MemoryStream(bytes), CompressionMode.Decompress))
			using (var reader = new StreamReader(gzip, Encoding.UTF8))
				return reader.ReadToEnd();
		}
	}
}
