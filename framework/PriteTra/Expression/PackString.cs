using System;
using System.Collections;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace PriteTra.Expression
{
	/// <summary>
	/// A text packed for storage (the long texts of examinations): its UTF-8 bytes compressed with GZip, as Base64.
	/// UnPackString gives the text back. Null stays null.
	/// </summary>
	[Serializable]
	public class PackString : Function
	{
		public PackString(ILexem value)
			: base(new LexemList(value))
		{
		}

		public PackString(LexemList parameters)
			: base(parameters)
		{
		}

		public override object Evaluate(object obj, Hashtable parameters)
		{
			var value = Parameters[0].Evaluate(obj, parameters);
			return value == null ? null : Pack(value.ToString());
		}

		public static string Pack(string text)
		{
			if (text == null)
				return null;
			using (var buffer = new MemoryStream())
			{
				using (var gzip = new GZipStream(buffer, CompressionMode.Compress, true))
				{
					var bytes = Encoding.UTF8.GetBytes(text);
					gzip.Write(bytes, 0, bytes.Length);
				}
				return Convert.ToBase64String(buffer.ToArray());
			}
		}
	}
}
