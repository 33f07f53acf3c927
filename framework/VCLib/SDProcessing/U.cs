using System;
using System.Security.Cryptography;
using System.Text;

namespace VCLib.SDProcessing
{
	/// <summary>
	/// Utility functions shared by the client and the server.
	/// </summary>
	public static class U
	{
		/// <summary>
		/// Cuts a name to at most maxLength characters; a cut name ends with a hash of the whole name, so two long
		/// names with the same beginning stay different.
		/// </summary>
		public static string GetShortName(string name, int maxLength)
		{
			if (name.Length <= maxLength)
				return name;
			using (var md5 = MD5.Create())
			{
				var hash = BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(name))).Replace("-", "").Substring(0, 8);
				return name.Substring(0, maxLength - hash.Length - 1) + "_" + hash;
			}
		}
	}
}
