/*
 * Describes one DBF column and checks it as it is built; DBFReader makes one from each field
 * descriptor of a file's header, and DBFWriter writes the name, type, length and decimal places
 * back into the header.
 */
using System;

namespace VCLib.DBF
{
	/// <summary>
	/// A column of a DBF table: name (at most 10 characters), type, length in bytes and decimal places.
	/// </summary>
	public class DBFField
	{
		public DBFField(string name, NativeDbType type)
			: this(name, type, DefaultLength(type), 0)
		{
		}

		public DBFField(string name, NativeDbType type, int length)
			: this(name, type, length, 0)
		{
		}

		public DBFField(string name, NativeDbType type, int length, int decimalCount)
		{
			if (string.IsNullOrEmpty(name) || name.Length > 10)
				throw new ArgumentException("Имя поля DBF должно содержать от 1 до 10 символов: " + name);
			Name = name;
			DataType = type;
			// Date, Logical, Integer and Double have a fixed width, so any given length and
			// decimal places are ignored for them.
			switch (type)
			{
				case NativeDbType.Date:
				case NativeDbType.Logical:
				case NativeDbType.Integer:
				case NativeDbType.Double:
					FieldLength = DefaultLength(type);
					DecimalCount = 0;
					break;
				default:
					if (length < 1 || length > 254)
						throw new ArgumentException("Недопустимая длина поля DBF " + name + ": " + length);
					FieldLength = length;
					// Only Numeric keeps decimal places, and a negative count becomes 0.
					DecimalCount = type == NativeDbType.Numeric ? Math.Max(0, decimalCount) : 0;
					break;
			}
		}

		public string Name { get; private set; }

		public NativeDbType DataType { get; private set; }

		public int FieldLength { get; private set; }

		public int DecimalCount { get; private set; }

		internal static int DefaultLength(NativeDbType type)
		{
			switch (type)
			{
				case NativeDbType.Date:
				case NativeDbType.Double:
					return 8;
				case NativeDbType.Logical:
					return 1;
				case NativeDbType.Integer:
					return 4;
				default:
					// Every other type gets 0, which the constructor rejects, so those types need
					// an explicit length.
					return 0;
			}
		}
	}
}
