using System;

namespace FellowOakDicom
{
	/// <summary>
	/// A DICOM data element tag (group, element), with the tags that callers name.
	/// </summary>
	public sealed class DicomTag : IEquatable<DicomTag>
	{
		public DicomTag(ushort group, ushort element)
		{
			Group = group;
			Element = element;
		}

		public ushort Group { get; }

		public ushort Element { get; }

		/// <summary>(0008,0005) Specific Character Set.</summary>
		public static readonly DicomTag SpecificCharacterSet = new DicomTag(0x0008, 0x0005);
		/// <summary>(0008,0020) Study Date.</summary>
		public static readonly DicomTag StudyDate = new DicomTag(0x0008, 0x0020);
		/// <summary>(0010,0010) Patient's Name.</summary>
		public static readonly DicomTag PatientName = new DicomTag(0x0010, 0x0010);
		/// <summary>(0010,0030) Patient's Birth Date.</summary>
		public static readonly DicomTag PatientBirthDate = new DicomTag(0x0010, 0x0030);
		/// <summary>(0010,0040) Patient's Sex.</summary>
		public static readonly DicomTag PatientSex = new DicomTag(0x0010, 0x0040);
		/// <summary>(0010,1040) Patient's Address.</summary>
		public static readonly DicomTag PatientAddress = new DicomTag(0x0010, 0x1040);

		public bool Equals(DicomTag other) => other != null && other.Group == Group && other.Element == Element;

		public override bool Equals(object obj) => Equals(obj as DicomTag);

		public override int GetHashCode() => (Group << 16) | Element;

		public override string ToString() => $"({Group:X4},{Element:X4})";
	}
}
