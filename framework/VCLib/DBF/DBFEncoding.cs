using System.Text;

namespace VCLib.DBF
{
	/// <summary>
	/// The text encoding of a DBF file from the language driver mark of its header.
	/// </summary>
	internal static class DBFEncoding
	{
		public static Encoding Get(byte languageDriver)
		{
			switch (languageDriver)
			{
				case 0x01:
					return Encoding.GetEncoding(437);
				case 0x03:
					return Encoding.GetEncoding(1252);
				case 0x26:
				case 0x65:
					return Encoding.GetEncoding(866);
				default:
					return Encoding.GetEncoding(1251);
			}
		}
	}
}
