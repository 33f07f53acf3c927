using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// A picture field (System.Drawing.Image): the bytes of an image file, written as JPEG.
	/// </summary>
	public class BERDataFieldImageAttribute : BERDataFieldAttribute
	{
		public BERDataFieldImageAttribute(int identifier)
			: base(identifier)
		{
		}

		protected override CByte Encode(object value)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				((Image)value).Save(stream, ImageFormat.Jpeg);
				return stream.ToArray();
			}
		}

		protected override object Decode(CByte data, Type type)
		{
			if (data.Length == 0)
				return null;
			// GDI+ reads the picture from its stream for as long as the image lives, so the stream
			// stays open.
			return Image.FromStream(new MemoryStream(data.ToArray()));
		}
	}
}
