using System.Security.Cryptography;
using System.Text;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// The hash of a text, by which the server marks the version of the data it answers (the catalogs of a remote
	/// institution: RemoteLPUProcessHandler, CSRD16Holder put it beside the data).
	/// </summary>
	public static partial class U
	{
		/// <summary>
		/// The MD5 of the text's UTF-8 bytes as lower-case hex digits.
		/// </summary>
		public static string GetMD5Hash(string text)
		{
			using (var md5 = MD5.Create())
			{
				var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
				var result = new StringBuilder(hash.Length * 2);
				foreach (var b in hash)
					result.Append(b.ToString("x2"));
				return result.ToString();
			}
		}
	}
}
