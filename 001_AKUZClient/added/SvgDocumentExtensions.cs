// Added (no file declares it): ArmExtension.GetByteArrayFromSvg calls svgDoc.DrawToArray(), which the Svg package does
// not have; AppointmentList puts the bytes into <img src=data:image/bmp;base64,...>, so they are a BMP picture.
using System.Drawing.Imaging;
using System.IO;
using Svg;

namespace AKUZ.Client
{
	/// <summary>
	/// Draws an SVG document into the bytes of a picture (the size the document is given, as Draw() does).
	/// </summary>
	public static class SvgDocumentExtensions
	{
		/// <summary>The document drawn by Draw() and saved as a BMP picture.</summary>
		public static byte[] DrawToArray(this SvgDocument document)
		{
			using (var bitmap = document.Draw())
			using (var stream = new MemoryStream())
			{
				bitmap.Save(stream, ImageFormat.Bmp);
				return stream.ToArray();
			}
		}
	}
}
