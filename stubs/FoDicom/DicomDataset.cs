using System.Collections.Generic;
using System.Text;

namespace FellowOakDicom
{
	/// <summary>
	/// The data elements of a DICOM file that DicomFile.Open keeps (the top-level elements before the pixel data), by
	/// tag, as their raw bytes; text values are decoded in the data set's character set.
	/// </summary>
	public class DicomDataset
	{
		private readonly Dictionary<DicomTag, byte[]> values = new Dictionary<DicomTag, byte[]>();

		internal void Add(DicomTag tag, byte[] value)
		{
			values[tag] = value;
		}

		/// <summary>Whether the data set has the element.</summary>
		public bool Contains(DicomTag tag) => values.ContainsKey(tag);

		/// <summary>
		/// The element's value as text (padding spaces and NULs at the end removed; several values stay joined by
		/// '\'); false when the data set has no such element.
		/// </summary>
		public bool TryGetString(DicomTag tag, out string value)
		{
			if (!values.TryGetValue(tag, out byte[] bytes))
			{
				value = null;
				return false;
			}
			value = Encoding.GetString(bytes).TrimEnd(' ', '\0');
			return true;
		}

		/// <summary>The encoding of the data set's text: (0008,0005) ISO_IR 192 UTF-8, ISO_IR 144 Cyrillic, else Latin-1.</summary>
		private Encoding Encoding
		{
			get
			{
				string charset = null;
				if (values.TryGetValue(DicomTag.SpecificCharacterSet, out byte[] cs))
					charset = Encoding.ASCII.GetString(cs).Trim(' ', '\0');
				// With several values (code extensions) the last one names the set of the non-ASCII text.
				if (charset != null && charset.Contains("\\"))
					charset = charset.Substring(charset.LastIndexOf('\\') + 1).Trim();
				switch (charset)
				{
					case "ISO_IR 192":
						return Encoding.UTF8;
					case "ISO_IR 144":
					case "ISO 2022 IR 144":
						return Encoding.GetEncoding("iso-8859-5");
					default:
						return Encoding.GetEncoding("iso-8859-1");
				}
			}
		}
	}
}
