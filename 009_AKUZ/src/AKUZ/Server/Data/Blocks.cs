using System;
using System.Text;
using System.Collections;

namespace AKUZ.Server.Data
{
	/// <summary>
	/// Базовый класс для реализации блоков хранения данных рецепта
	/// </summary>
	public abstract class Block
	{
		/// <summary>
		/// Порядок следования блока в рецепте (для отображения)
		/// </summary>
		public int Order;
		/// <summary>
		/// Смещение в битах от начала рецепта
		/// </summary>
		public int Position;
		/// <summary>
		/// Длина блока в битах
		/// </summary>
		public int Size;
		/// <summary>
		/// Описание значения блока
		/// </summary>
		public string Description;

		protected Block(int order, int position, int size, string description)
		{
			Order = order;
			Position = position;
			Size = size;
			Description = description;
		}

		/// <summary>
		/// Чтение значения блока
		/// </summary>
		public abstract void ReadValue(BitArray ba);

		/// <summary>
		/// Запись значения блока
		/// </summary>
		public abstract void WriteValue(BitArray ba);

		/// <summary>
		/// Pow[i] is the value of bit i counted from the most significant end: Pow[0] = 128 and
		/// Pow[7] = 1. The readers and WriteString use it to pack bits MSB-first within each byte.
		/// </summary>
		private static byte[] Pow;
		private static byte[] Pow2;

		static Block()
		{
			Pow = new byte[8];
			Pow2 = new byte[8];

			for (var i = 0; i < 8; i++)
				Pow[i] = (byte)Math.Pow(2, 7 - i);

			// Pow2 holds the powers 1, 2, 4, … 128 in ascending order. No method shown here reads
			// it.
			for (var i = 0; i < 8; i++)
				Pow2[i] = (byte)Math.Pow(2, i);
		}

		/// <summary>
		/// Прочитать строковый блок данных из массива битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Прочитанное значение</param>
		public static bool TryReadString(BitArray ba, int start, int len, out string val)
		{
			val = null;

			// This rounds the bit width up to whole bytes, so 37 bits become 5 bytes. In a partial
			// last byte the unread low bits stay 0.
			var bytes = new byte[len % 8 == 0 ? len / 8 : len / 8 + 1];
			var n = start;
			for (var k = 0; k < bytes.Length; k++)
			{
				byte b = 0;
				for (var j = 0; j < 8 && n < start + len; j++, n++)
				{
					if (ba[n])
						b += Pow[j];
				}
				bytes[k] = b;
			}

			// The whole byte buffer is decoded, including the zero bytes that padded a shorter
			// string when it was written. A short value therefore comes back with trailing NUL
			// characters unless the caller trims them.
			val = RecipeData.DefaultEncoding.GetString(bytes);
			// This always returns true, so the exception branch in StrBlock.ReadValue is never
			// taken.
			return true;
		}

		/// <summary>
		/// Прочитать целочисленный блок типа Int32 данных из массива битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Прочитанное значение</param>
		public static bool TryReadInt32(BitArray ba, int start, int len, out int val)
		{
			val = 0;

			var ln = len % 8 == 0 ? len / 8 : len / 8 + 1;
			// The buffer is at least 4 bytes so that BitConverter always has a full Int32 to read.
			// Bytes that no bit reaches stay 0.
			var bytes = new byte[ln < 4 ? 4 : ln];
			// Bits are read from the last bit of the field backwards, so bytes[0] receives the
			// least significant 8 bits. That is little-endian order, which is what BitConverter
			// expects on common platforms. For example, a 5-bit field holding 10110 gives bytes[0]
			// = 22.
			var n = start + len - 1;
			for (var k = 0; k < bytes.Length && n >= start; k++)
			{
				byte b = 0;
				// In each byte, j counts down from 7, so the field's lowest bit lands on Pow[7] =
				// 1 and the bits above it on higher powers.
				for (var j = 7; j >= 0 && n >= start; j--, n--)
				{
					if (ba[n])
						b += Pow[j];
				}
				bytes[k] = b;
			}

			// The value comes from the last 4 bytes, and for fields of 32 bits or fewer these are
			// the 4 bytes just filled. The high bit of a 32-bit field becomes the sign. Narrower
			// fields are never sign-extended, so they always read back as non-negative.
			val = BitConverter.ToInt32(bytes, bytes.Length - 4);
			return true;
		}

		/// <summary>
		/// Прочитать целочисленный блок типа Int64 данных из массива битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Прочитанное значение</param>
		public static bool TryReadInt64(BitArray ba, int start, int len, out long val)
		{
			val = 0;

			var ln = len % 8 == 0 ? len / 8 : len / 8 + 1;
			// As in TryReadInt32, the buffer is padded to at least 8 bytes so that ToInt64 reads a
			// complete value, zero-extended for fields narrower than 64 bits.
			var bytes = new byte[ln < 8 ? 8 : ln];
			var n = start + len - 1;
			for (var k = 0; k < bytes.Length && n >= start; k++)
			{
				byte b = 0;
				for (var j = 7; j >= 0 && n >= start; j--, n--)
				{
					if (ba[n])
						b += Pow[j];
				}
				bytes[k] = b;
			}

			val = BitConverter.ToInt64(bytes, bytes.Length - 8);
			return true;
		}

		/// <summary>
		/// Записать строковый блок данных в массив битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Записываемое значение</param>
		public static void WriteString(BitArray ba, int start, int len, string val)
		{
			// The field is rounded up to whole bytes. Encoded bytes beyond that count are dropped
			// without error, and if the string is shorter, the rest of the field is filled with
			// zero bytes.
			var ldn = len % 8 == 0 ? len / 8 : len / 8 + 1;
			// The string is encoded with RecipeData.DefaultEncoding, and reading uses the same
			// encoding, so both sides must keep it.
			var res = RecipeData.DefaultEncoding.GetBytes(val);
			var n = start;
			for (var k = 0; k < ldn; k++)
			{
				byte b = 0;
				if (k < res.Length)
					b = res[k];

				// Each byte is written MSB-first. The n bound stops a width that is not a multiple
				// of 8 from spilling into the next field by dropping the low bits of the last
				// byte.
				for (var j = 0; j < 8 && n < start + len; j++, n++)
					ba.Set(n, (b & Pow[j]) != 0);
			}
		}

		/// <summary>
		/// Записать целочисленный блок типа Int32 в массив битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Записываемое значение</param>
		public static void WriteInt32(BitArray ba, int start, int len, int val)
		{
			// Convert.ToString(val, 2) gives the two's-complement form, so a negative value
			// produces 32 ones and zeros. Substring keeps the lowest len bits and silently
			// truncates larger values: 102 in 5 bits is stored as 00110, which is 6. len must be
			// between 0 and 32, or Substring throws.
			var s = Convert.ToString(val, 2).PadLeft(32, '0').Substring(32 - len);
			for (var j = start; j < start + len; j++)
				ba.Set(j, s[j - start] == '1');
		}

		/// <summary>
		/// Записать целочисленный блок типа Int64 в массив битовых значений
		/// </summary>
		/// <param name="ba">Массив битов</param>
		/// <param name="start">Смещение в битах от начала</param>
		/// <param name="len">Длина блока в битах</param>
		/// <param name="val">Записываемое значение</param>
		public static void WriteInt64(BitArray ba, int start, int len, long val)
		{
			// This is the 64-bit version of WriteInt32. It keeps the low len bits of the value,
			// and len must be between 0 and 64.
			var s = Convert.ToString(val, 2).PadLeft(64, '0').Substring(64 - len);
			for (var j = start; j < start + len; j++)
				ba.Set(j, s[j - start] == '1');
		}

		/// <summary>
		/// Строковая отладочная форма массива битов
		/// </summary>
		public static string DisplayBitArray(BitArray ba, int start, int len)
		{
			// This prints one character per bit, in stored order, from start up to start + len.
			var sb = new StringBuilder(len);
			for (var j = start; j < start + len; j++)
				sb.Append(ba[j] ? "1" : "0");

			return sb.ToString();
		}
	}

	/// <summary>
	/// Блок 4-байтового типа (Int32)
	/// </summary>
	public class Int32Block : Block
	{
		/// <summary>
		/// Значение блока
		/// </summary>
		public int nValue { get; private set; }

		/// <summary>
		/// Создать блок для инициализации
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		public Int32Block(int order, int position, int size, string description)
			: base(order, position, size, description)
		{ }

		/// <summary>
		/// Создать блок для формирования рецепта
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		/// <param name="value">Значение поля</param>
		public Int32Block(int order, int position, int size, string description, int value)
			: base(order, position, size, description)
		{
			nValue = value;
		}

		public override void ReadValue(BitArray ba)
		{
			if (!TryReadInt32(ba, Position, Size, out var val))
				throw new Exception($"Ошибка чтения поля \"{Description}\"");

			nValue = val;
		}

		public override void WriteValue(BitArray ba)
		{
			WriteInt32(ba, Position, Size, nValue);
		}

		public override string ToString()
		{
			return $"{Description}: Value = {nValue}";
		}
	}

	/// <summary>
	/// Блок 8-байтового типа (Int64)
	/// </summary>
	public class Int64Block : Block
	{
		/// <summary>
		/// Значение блока
		/// </summary>
		public long nValue { get; private set; }

		/// <summary>
		/// Создать блок для инициализации
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		public Int64Block(int order, int position, int size, string description)
			: base(order, position, size, description)
		{ }

		/// <summary>
		/// Создать блок для формирования рецепта
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		/// <param name="value">Значение поля</param>
		public Int64Block(int order, int position, int size, string description, long value)
			: base(order, position, size, description)
		{
			nValue = value;
		}

		public override void ReadValue(BitArray ba)
		{
			if (!TryReadInt64(ba, Position, Size, out var val))
				throw new Exception($"Ошибка чтения поля \"{Description}\"");

			nValue = val;
		}

		public override void WriteValue(BitArray ba)
		{
			WriteInt64(ba, Position, Size, nValue);
		}

		public override string ToString()
		{
			return $"{Description}: Value = {nValue}";
		}
	}

	/// <summary>
	/// Блок строкового типа
	/// </summary>
	public class StrBlock : Block
	{
		/// <summary>
		/// Значение блока
		/// </summary>
		public string strValue { get; private set; }

		/// <summary>
		/// Создать блок для инициализации
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		public StrBlock(int order, int position, int size, string description)
			: base(order, position, size, description)
		{ }

		/// <summary>
		/// Создать блок для формирования рецепта
		/// </summary>
		/// <param name="order">Порядок следования блока в рецепте (для отображения)</param>
		/// <param name="position">Смещение в битах от начала</param>
		/// <param name="size">Длина блока в битах</param>
		/// <param name="description">Описание значения блока</param>
		/// <param name="value">Значение поля</param>
		public StrBlock(int order, int position, int size, string description, string value)
			: base(order, position, size, description)
		{
			strValue = value;
		}

		public override void ReadValue(BitArray ba)
		{
			if (!TryReadString(ba, Position, Size, out var val))
				throw new Exception($"Ошибка чтения поля \"{Description}\"");

			strValue = val;
		}

		public override void WriteValue(BitArray ba)
		{
			WriteString(ba, Position, Size, strValue);
		}

		public override string ToString()
		{
			return $"{Description}: Value = '{strValue}'";
		}
	}
}
