using System;

namespace FellowOakDicom
{
	/// <summary>A DICOM file that cannot be read.</summary>
	public class DicomFileException : Exception
	{
		public DicomFileException(string message) : base(message)
		{
		}
	}
}
