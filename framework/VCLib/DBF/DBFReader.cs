/*
 * Parses a dBase table from a seekable stream: the 32-byte header and the 32-byte field
 * descriptors become Fields and a case-insensitive name index. Read then loads one whole record
 * into a buffer, and the indexers decode values from that buffer, so a value can be read only
 * after Read has returned true. Text is decoded with the encoding chosen from the header's
 * language driver byte.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace VCLib.DBF
{
	/// <summary>
	/// Reads a dBase table file record by record: Read() moves to the next record that is not marked deleted, the
	/// indexer gives a column's value by name (string, decimal, DateTime, bool, int, double; DBNull when empty).
	/// </summary>
	public class DBFReader : IDisposable
	{
		private Stream stream;
		private readonly Encoding encoding;
		private readonly int headerLength;
		private readonly int recordLength;
		private readonly Dictionary<string, int> index = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
		private int position;
		private byte[] record;

		public DBFReader(string path)
			: this(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
		{
		}

		/// <summary>
		/// Reads the table from a stream that can seek (a file, the bytes of a file); Close closes the stream.
		/// </summary>
		public DBFReader(Stream stream)
		{
			this.stream = stream;
			byte[] header = ReadBytes(32);
			// Header layout: a 32-bit record count at byte 4, 16-bit header and record lengths at
			// bytes 8 and 10, and the language driver at byte 29.
			RecordCount = BitConverter.ToInt32(header, 4);
			headerLength = BitConverter.ToInt16(header, 8);
			recordLength = BitConverter.ToInt16(header, 10);
			encoding = DBFEncoding.Get(header[29]);
			List<DBFField> fields = new List<DBFField>();
			// Descriptors follow the header until the 0x0D terminator or the start of the records.
			while (stream.Position < headerLength - 1)
			{
				byte[] d = ReadBytes(32);
				if (d[0] == 0x0D)
					break;
				// A name takes up to 11 bytes and ends early at a zero byte.
				int end = Array.IndexOf(d, (byte)0, 0, 11);
				string name = Encoding.ASCII.GetString(d, 0, end < 0 ? 11 : end).Trim();
				NativeDbType type = (NativeDbType)d[11];
				fields.Add(new DBFField(name, type, d[16], d[17]));
				index[name] = fields.Count - 1;
			}
			Fields = fields.ToArray();
		}

		public int RecordCount { get; private set; }

		public DBFField[] Fields { get; private set; }

		public bool Read()
		{
			while (position < RecordCount)
			{
				// Records have a fixed length after the header, so record n starts at headerLength
				// + n * recordLength; the long cast keeps that product out of int range on large
				// files.
				stream.Position = headerLength + (long)position * recordLength;
				position++;
				record = ReadBytes(recordLength);
				// A leading '*' marks a deleted record, which is skipped.
				if (record[0] != (byte)'*')
					return true;
			}
			record = null;
			return false;
		}

		public object this[string name]
		{
			get
			{
				int i;
				if (!index.TryGetValue(name, out i))
					throw new IndexOutOfRangeException(name);
				return GetValue(i);
			}
		}

		public object this[int i]
		{
			get { return GetValue(i); }
		}

		public void Close()
		{
			if (stream != null)
			{
				stream.Close();
				stream = null;
			}
		}

		public void Dispose()
		{
			Close();
		}

		private object GetValue(int i)
		{
			if (record == null)
				throw new InvalidOperationException("Нет текущей записи DBF.");
			// Byte 0 of a record is the deletion flag, so field data starts at 1 and each field
			// follows the one before it: with lengths 10 and 8, field 1 starts at 11.
			int offset = 1;
			for (int k = 0; k < i; k++)
				offset += Fields[k].FieldLength;
			DBFField f = Fields[i];
			switch (f.DataType)
			{
				// Integer and Double are stored as binary, not as text.
				case NativeDbType.Integer:
					return BitConverter.ToInt32(record, offset);
				case NativeDbType.Double:
					return BitConverter.ToDouble(record, offset);
			}
			string text = encoding.GetString(record, offset, f.FieldLength);
			switch (f.DataType)
			{
				case NativeDbType.Char:
					return text.TrimEnd();
				case NativeDbType.Numeric:
					text = text.Trim();
					if (text.Length == 0)
						return DBNull.Value;
					return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture);
				case NativeDbType.Date:
					text = text.Trim();
					if (text.Length == 0)
						return DBNull.Value;
					return DateTime.ParseExact(text, "yyyyMMdd", CultureInfo.InvariantCulture);
				case NativeDbType.Logical:
					switch (text.Trim().ToUpperInvariant())
					{
						case "T":
						case "Y":
							return true;
						case "F":
						case "N":
							return false;
						default:
							return DBNull.Value;
					}
				default:
					return text;
			}
		}

		private byte[] ReadBytes(int count)
		{
			byte[] data = new byte[count];
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(data, read, count - read);
				if (n == 0)
					throw new EndOfStreamException("Файл DBF повреждён.");
				read += n;
			}
			return data;
		}
	}
}
