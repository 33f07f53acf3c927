/*
 * Creates a dBase III file and writes it in one pass. Fields must be set first. WriteRecord writes
 * the header once and then appends each record as fixed-width bytes, with text encoded by the code
 * page chosen from LanguageDriver. Close writes the end marker and patches the record count into
 * the header, which holds 0 until then.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace VCLib.DBF
{
	/// <summary>
	/// Writes a dBase III table file: the header is written with the first record (or on close), the record count is
	/// set on close. LanguageDriver is the code page mark of the header (0x26: DOS 866, 0xC9: Windows 1251).
	/// </summary>
	public class DBFWriter : IDisposable
	{
		private FileStream stream;
		private DBFField[] fields;
		private bool headerWritten;
		private int recordCount;

		public DBFWriter(string path)
		{
			stream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
		}

		public byte LanguageDriver { get; set; }

		/// <summary>
		/// Whether the header carries the 263-byte database container (.dbc) backlink of Visual FoxPro tables; off by
		/// default (a plain dBase III table).
		/// </summary>
		public bool DbcSupport { get; set; }

		public DBFField[] Fields
		{
			get { return fields; }
			set
			{
				// The header fixes the record layout, so the fields cannot change once it is
				// written.
				if (headerWritten)
					throw new InvalidOperationException("Поля DBF нельзя изменить после записи заголовка.");
				fields = value;
			}
		}

		public void WriteRecord(params object[] values)
		{
			if (fields == null)
				throw new InvalidOperationException("Поля DBF не заданы.");
			if (values == null || values.Length != fields.Length)
				throw new ArgumentException("Число значений не совпадает с числом полей DBF.");
			WriteHeader();
			Encoding encoding = DBFEncoding.Get(LanguageDriver);
			// A space in byte 0 marks the record as not deleted.
			stream.WriteByte(0x20);
			for (int i = 0; i < fields.Length; i++)
			{
				byte[] data = Format(fields[i], values[i], encoding);
				stream.Write(data, 0, data.Length);
			}
			recordCount++;
		}

		public void Close()
		{
			if (stream == null)
				return;
			// Without fields the created file is left empty; a table with fields but no records
			// still gets its header.
			if (fields != null)
			{
				WriteHeader();
				stream.WriteByte(0x1A);
				// The count at byte 4 is known only now, so it overwrites the 0 the header was
				// written with.
				stream.Position = 4;
				stream.Write(BitConverter.GetBytes(recordCount), 0, 4);
			}
			stream.Close();
			stream = null;
		}

		public void Dispose()
		{
			Close();
		}

		private void WriteHeader()
		{
			if (headerWritten)
				return;
			// The record length is one deletion flag byte plus every field width. The header is 32
			// bytes, plus 32 per descriptor, plus the 0x0D terminator, plus 263 with DbcSupport:
			// two fields give 32 + 64 + 1 = 97.
			int recordLength = 1;
			foreach (DBFField f in fields)
				recordLength += f.FieldLength;
			short headerLength = (short)(32 + 32 * fields.Length + 1 + (DbcSupport ? 263 : 0));
			byte[] header = new byte[32];
			DateTime now = DateTime.Now;
			header[0] = 0x03;
			header[1] = (byte)(now.Year - 1900);
			header[2] = (byte)now.Month;
			header[3] = (byte)now.Day;
			BitConverter.GetBytes(headerLength).CopyTo(header, 8);
			BitConverter.GetBytes((short)recordLength).CopyTo(header, 10);
			header[29] = LanguageDriver;
			stream.Write(header, 0, header.Length);
			foreach (DBFField f in fields)
			{
				byte[] d = new byte[32];
				Encoding.ASCII.GetBytes(f.Name.ToUpperInvariant()).CopyTo(d, 0);
				d[11] = (byte)f.DataType;
				d[16] = (byte)f.FieldLength;
				d[17] = (byte)f.DecimalCount;
				stream.Write(d, 0, d.Length);
			}
			stream.WriteByte(0x0D);
			if (DbcSupport)
				stream.Write(new byte[263], 0, 263);
			headerWritten = true;
		}

		private static byte[] Format(DBFField field, object value, Encoding encoding)
		{
			bool empty = value == null || value is DBNull;
			switch (field.DataType)
			{
				case NativeDbType.Char:
					return Pad(empty ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture), field, encoding, false);
				case NativeDbType.Numeric:
					if (empty)
						return Pad(string.Empty, field, encoding, true);
					// Numbers are rounded half away from zero to the field's decimals and written
					// as right-aligned text; a value too wide for the field throws instead of
					// being cut. For example, 3.14159 in a field of length 5 with 2 decimals
					// becomes " 3.14".
					decimal number = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
					string text = Math.Round(number, field.DecimalCount, MidpointRounding.AwayFromZero).ToString("F" + field.DecimalCount, CultureInfo.InvariantCulture);
					if (text.Length > field.FieldLength)
						throw new ArgumentException("Значение " + text + " не помещается в поле DBF " + field.Name + " (" + field.FieldLength + ")");
					return Pad(text, field, encoding, true);
				case NativeDbType.Date:
					return Pad(empty ? string.Empty : Convert.ToDateTime(value, CultureInfo.InvariantCulture).ToString("yyyyMMdd", CultureInfo.InvariantCulture), field, encoding, false);
				case NativeDbType.Logical:
					// An empty Logical is written as '?', and an empty Integer or Double is
					// written as 0.
					return new[] { empty ? (byte)'?' : Convert.ToBoolean(value, CultureInfo.InvariantCulture) ? (byte)'T' : (byte)'F' };
				case NativeDbType.Integer:
					return BitConverter.GetBytes(empty ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture));
				case NativeDbType.Double:
					return BitConverter.GetBytes(empty ? 0d : Convert.ToDouble(value, CultureInfo.InvariantCulture));
				default:
					throw new NotSupportedException("Тип поля DBF " + field.DataType);
			}
		}

		private static byte[] Pad(string text, DBFField field, Encoding encoding, bool right)
		{
			// The field is filled with spaces first; text wider than the field keeps only its
			// first bytes.
			byte[] result = new byte[field.FieldLength];
			for (int i = 0; i < result.Length; i++)
				result[i] = 0x20;
			byte[] data = encoding.GetBytes(text);
			int count = Math.Min(data.Length, result.Length);
			Array.Copy(data, 0, result, right ? result.Length - count : 0, count);
			return result;
		}
	}
}
