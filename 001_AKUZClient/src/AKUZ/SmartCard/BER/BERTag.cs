/*
 * Reads and writes the tag part of a BER-TLV header, stored as raw bytes in RawValue. Type,
 * IsConstructed and Identifier are all read from or written into those bytes, and PackedValue
 * folds the bytes into one number for the constructed-bit test. Parsing copies either one byte or,
 * for the high-tag form, the bytes up to and including the first one with bit 7 clear.
 */
using System;

namespace AKUZ.SmartCard.BER
{
	public class BERTag
	{
		public BERTagType Type
		{
			get
			{
				return (BERTagType)BinaryOperations.GetBitRange((int)this.RawValue[0], 6, 7);
			}
			set
			{
				this.RawValue[0] = BinaryOperations.SetBitRange(this.RawValue[0], 6, 7, (int)value);
			}
		}

		public bool IsConstructed
		{
			get
			{
				// Shifting PackedValue right by BitLength - 8 leaves its top eight significant
				// bits; mask 32 then tests bit 5 of those, the constructed flag.
				return (long)(this.PackedValue >> this.BitLength - 8 & 32uL) != 0L;
			}
			set
			{
				this.RawValue[0] = BinaryOperations.SetBitState(this.RawValue[0], 5, value);
			}
		}

		public int BitLength
		{
			get
			{
				return BinaryOperations.GetBitLength(this.PackedValue);
			}
		}

		public int Identifier
		{
			get
			{
				int result;
				// In the high-tag form, each byte after the first adds its low seven bits, most
				// significant first: 1F 81 05 gives 1, then 1 << 7 | 5 = 133. A single byte gives
				// its low five bits, and an empty RawValue gives -1.
				if (this.RawValue.Length > 1)
				{
					int num = 0;
					for (int i = 1; i < this.RawValue.Length; i++)
					{
						num = ((i <= 1) ? BinaryOperations.GetBitRange((int)this.RawValue[i], 0, 6) : (num << 7 | BinaryOperations.GetBitRange((int)this.RawValue[i], 0, 6)));
					}
					result = num;
				}
				else
				{
					result = ((this.RawValue.Length == 1) ? BinaryOperations.GetBitRange((int)this.RawValue[0], 0, 4) : -1);
				}
				return result;
			}
			set
			{
				// Type and the constructed flag are read from the old RawValue first, because the
				// new bytes replace it; both are written back afterwards.
				BERTagType type = this.Type;
				bool isConstructed = this.IsConstructed;
				// Identifiers above 30 use the high-tag form: the first byte gets 31 in its low
				// bits, and each later byte carries seven bits, with bit 7 set on all but the
				// last, so 133 becomes 1F 81 05 before the class and constructed bits are
				// restored.
				if (value > 30)
				{
					int num = BinaryOperations.GetBitLength(value);
					if (value >> num - 1 > 0)
					{
						num += 8;
					}
					CByte cByte = new byte[1 + num / 8];
					int num2 = 0;
					for (int i = cByte.Length - 1; i > 0; i--)
					{
						cByte[i] = (byte)BinaryOperations.GetBitRange(value, num2, num2 + 6);
						num2 += 7;
						if (i < cByte.Length - 1)
						{
							cByte[i] = BinaryOperations.SetBitState(cByte[i], 7, true);
						}
					}
					cByte[0] = BinaryOperations.SetBitRange(cByte[0], 0, 5, 31);
					this.RawValue = cByte;
					this.IsConstructed = isConstructed;
					this.Type = type;
					return;
				}
				this.RawValue = new byte[] { BinaryOperations.SetBitRange((byte)value, 0, 4, value) };
				this.IsConstructed = isConstructed;
				this.Type = type;
			}
		}

		public ulong PackedValue
		{
			get
			{
				ulong result;
				// Bytes combine big-endian, so 1F 81 05 packs to 0x1F8105; a RawValue that is
				// empty or longer than eight bytes throws.
				switch (this.RawValue.Length)
				{
				case 1:
					result = (ulong)this.RawValue[0];
					break;
				case 2:
					result = (ulong)((long)(this.RawValue[0] << 8 | this.RawValue[1]));
					break;
				case 3:
					result = (ulong)((long)(this.RawValue[0] << 16 | this.RawValue[1] << 8 | this.RawValue[2]));
					break;
				case 4:
					result = (ulong)((long)(this.RawValue[0] << 24 | this.RawValue[1] << 16 | this.RawValue[2] << 8 | this.RawValue[3]));
					break;
				case 5:
					result = (ulong)this.RawValue[0] << 32 | (ulong)this.RawValue[1] << 24 | (ulong)this.RawValue[2] << 16 | (ulong)this.RawValue[3] << 8 | (ulong)this.RawValue[4];
					break;
				case 6:
					result = (ulong)this.RawValue[0] << 40 | (ulong)this.RawValue[1] << 32 | (ulong)this.RawValue[2] << 24 | (ulong)this.RawValue[3] << 16 | (ulong)this.RawValue[4] << 8 | (ulong)this.RawValue[5];
					break;
				case 7:
					result = (ulong)this.RawValue[0] << 48 | (ulong)this.RawValue[1] << 40 | (ulong)this.RawValue[2] << 32 | (ulong)this.RawValue[3] << 24 | (ulong)this.RawValue[4] << 16 | (ulong)this.RawValue[5] << 8 | (ulong)this.RawValue[6];
					break;
				case 8:
					result = (ulong)this.RawValue[0] << 56 | (ulong)this.RawValue[1] << 48 | (ulong)this.RawValue[2] << 40 | (ulong)this.RawValue[3] << 32 | (ulong)this.RawValue[4] << 24 | (ulong)this.RawValue[5] << 16 | (ulong)this.RawValue[6] << 8 | (ulong)this.RawValue[7];
					break;
				default:
					throw new Exception("Не установлены сырые данные BER заголовка");
				}
				return result;
			}
		}

		public CByte RawValue { get; set; }

		public BERTag()
		{
			this.RawValue = new byte[]
			{
				1
			};
		}

		protected BERTag(CByte data, ref int index)
		{
			int num = 1;
			int num2 = 1;
			// Low five bits of 31 mark the high-tag form. Further bytes are taken while the last
			// one read has bit 7 set, up to eight more, so 1F 81 05 stops after 05 with three
			// bytes.
			bool flag = BinaryOperations.GetBitRange((int)data[index], 0, 4) == 31;
			while (flag && num <= 8)
			{
				if (index + num >= data.Length)
				{
					throw new Exception("Неверные данные BER-TLV. Ошибка получение заголовка объекта.");
				}
				flag = BinaryOperations.GetBitState(data[index + num], 7);
				num++;
				num2++;
			}
			this.RawValue = data.GetRange(index, num);
			index += num2;
		}

		public static implicit operator BERTag(CByte data)
		{
			int num = 0;
			return BERTag.Parse(data, ref num);
		}

		public static BERTag Parse(CByte raw_data, ref int index)
		{
			return new BERTag(raw_data, ref index);
		}
	}
}
