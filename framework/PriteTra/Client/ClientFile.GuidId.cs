using System;

namespace PriteTra.Client
{
	/// <summary>
	/// OpenFileSimple with the file's id given as a Guid (InoculationForm opens each printed report under a new Guid):
	/// the same as with the id's text.
	/// </summary>
	public static partial class ClientFile
	{
		public static string OpenFileSimple(string fileName, byte[] content, Guid fileId, bool readOnly = false, bool print = false, string printerName = null)
		{
			return OpenFileSimple(fileName, content, fileId.ToString(), readOnly, print, printerName);
		}
	}
}
