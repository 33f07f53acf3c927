using System.IO;

namespace VCLib.Reporting
{
	/// <summary>
	/// stand-in: the Excel 2003 (.xls) format of the report engine, whose source is not in the tree (PriteTra.Server.ReportHandler
	/// stands in for the engine and makes text documents). It replaces no picture: ReplaceImages gives null, and its
	/// callers (CreateRecipePrintFormProcessHandler) then keep the document as it is.
	/// </summary>
	public static class MSExcel2003Format
	{
		/// <summary>
		/// The content with the pictures of the name replaced by the image; null when none was replaced (always here).
		/// </summary>
		public static byte[] ReplaceImages(byte[] content, string pictureName, Stream image)
		{
			return null;
		}
	}
}
