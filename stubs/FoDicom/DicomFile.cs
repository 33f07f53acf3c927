using System;
using System.IO;
using System.Text;

namespace FellowOakDicom
{
	/// <summary>
	/// A DICOM Part 10 file: the file meta information and the data set. Open reads the data set in explicit or
	/// implicit VR little endian (the transfer syntax of the meta information, (0002,0010)); sequences are read
	/// through and not kept; reading stops at the pixel data.
	/// </summary>
	public class DicomFile
	{
		private const string ImplicitVRLittleEndian = "1.2.840.10008.1.2";
		private const string ExplicitVRBigEndian = "1.2.840.10008.1.2.2";
		private const string DeflatedExplicitVRLittleEndian = "1.2.840.10008.1.2.1.99";
		private const uint UndefinedLength = 0xFFFFFFFF;

		private DicomFile(DicomDataset fileMetaInfo, DicomDataset dataset)
		{
			FileMetaInfo = fileMetaInfo;
			Dataset = dataset;
		}

		/// <summary>The file meta information (group 0002).</summary>
		public DicomDataset FileMetaInfo { get; }

		/// <summary>The data set.</summary>
		public DicomDataset Dataset { get; }

		/// <summary>Reads the file from the stream (from its current position: the 128-byte preamble, then "DICM").</summary>
		public static DicomFile Open(Stream stream)
		{
			var reader = new BinaryReader(stream, Encoding.ASCII);
			byte[] preamble = reader.ReadBytes(132);
			if (preamble.Length < 132 || Encoding.ASCII.GetString(preamble, 128, 4) != "DICM")
				throw new DicomFileException("Not a DICOM Part 10 file: no \"DICM\" after the preamble.");

			var meta = new DicomDataset();
			// The meta information is always explicit VR little endian.
			while (stream.Position < stream.Length)
			{
				long start = stream.Position;
				ushort group = reader.ReadUInt16();
				if (group != 0x0002)
				{
					stream.Position = start;
					break;
				}
				ushort element = reader.ReadUInt16();
				uint length = ReadExplicitLength(reader, out _);
				meta.Add(new DicomTag(group, element), reader.ReadBytes(checked((int)length)));
			}

			meta.TryGetString(new DicomTag(0x0002, 0x0010), out string transferSyntax);
			if (transferSyntax == ExplicitVRBigEndian || transferSyntax == DeflatedExplicitVRLittleEndian)
				throw new DicomFileException("The transfer syntax " + transferSyntax + " is not read here.");
			bool explicitVR = transferSyntax != ImplicitVRLittleEndian;

			var dataset = new DicomDataset();
			while (stream.Position + 8 <= stream.Length)
			{
				ushort group = reader.ReadUInt16();
				ushort element = reader.ReadUInt16();
				if (group == 0x7FE0)
					break;
				string vr = null;
				uint length = explicitVR ? ReadExplicitLength(reader, out vr) : reader.ReadUInt32();
				if (vr == "SQ" || length == UndefinedLength)
				{
					SkipSequence(reader, explicitVR, length);
					continue;
				}
				dataset.Add(new DicomTag(group, element), reader.ReadBytes(checked((int)length)));
			}
			return new DicomFile(meta, dataset);
		}

		/// <summary>Reads the VR and the length of an explicit-VR element (after its tag).</summary>
		private static uint ReadExplicitLength(BinaryReader reader, out string vr)
		{
			vr = Encoding.ASCII.GetString(reader.ReadBytes(2));
			switch (vr)
			{
				case "OB": case "OD": case "OF": case "OL": case "OV": case "OW":
				case "SQ": case "SV": case "UC": case "UN": case "UR": case "UT": case "UV":
					reader.ReadUInt16();
					return reader.ReadUInt32();
				default:
					return reader.ReadUInt16();
			}
		}

		/// <summary>Reads past a sequence's items (defined length: skipped; undefined: up to its delimiter).</summary>
		private static void SkipSequence(BinaryReader reader, bool explicitVR, uint length)
		{
			Stream stream = reader.BaseStream;
			if (length != UndefinedLength)
			{
				stream.Position += length;
				return;
			}
			while (true)
			{
				ushort group = reader.ReadUInt16();
				ushort element = reader.ReadUInt16();
				uint itemLength = reader.ReadUInt32();
				if (group == 0xFFFE && element == 0xE0DD)
					return;
				if (group != 0xFFFE || element != 0xE000)
					throw new DicomFileException($"A sequence item was expected, not ({group:X4},{element:X4}).");
				if (itemLength != UndefinedLength)
				{
					stream.Position += itemLength;
					continue;
				}
				SkipItem(reader, explicitVR);
			}
		}

		/// <summary>Reads past the elements of an item of undefined length, up to its delimiter.</summary>
		private static void SkipItem(BinaryReader reader, bool explicitVR)
		{
			while (true)
			{
				ushort group = reader.ReadUInt16();
				ushort element = reader.ReadUInt16();
				if (group == 0xFFFE && element == 0xE00D)
				{
					reader.ReadUInt32();
					return;
				}
				string vr = null;
				uint length = explicitVR ? ReadExplicitLength(reader, out vr) : reader.ReadUInt32();
				if (vr == "SQ" || length == UndefinedLength)
					SkipSequence(reader, explicitVR, length);
				else
					reader.BaseStream.Position += length;
			}
		}
	}
}
