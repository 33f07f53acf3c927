using System;

namespace AKUZ.MessageObjects
{
	/// <summary>
	/// The fund's answer to a sent bill (счёт), as Schet03Form lists its files: the act as XML and as a spreadsheet
	/// (archives), the format-check (FLK) files and the signed file.
	/// </summary>
	[Serializable]
	public class SchetResult
	{
		/// <summary>The act, XML files.</summary>
		public FileZip AktXml { get; set; }

		/// <summary>The act, spreadsheet files.</summary>
		public FileZip AktXls { get; set; }

		/// <summary>The format-check (FLK) answer files.</summary>
		public Flk Flk { get; set; }

		/// <summary>The signed file.</summary>
		public File SignedFile { get; set; }
	}
}
