/*
 * Reads and writes the length part of a BER-TLV header. Parsing accepts the short form, the long
 * form with one to four length bytes and the indefinite form, and it records the decoded length,
 * the header byte count and the header bytes. Setting Value builds the header bytes from an
 * integer.
 */
using System;

namespace AKUZ.SmartCard.BER
{
	public class BERLength
	{
		public int LengthByteCount
		{
			get
			{
				return this.byteCount;
			}
		}

		public int Value
		{
			get
			{
				return this.length;
			}
			set
			{
				// Values of 127 or less use the one-byte short form. Otherwise num grows by 8 to
				// make room for a leading count byte: if GetBitLength gives 8 for 200, num becomes
				// 16 and two bytes are made; the last holds 0xC8, and the first gets bit 7 set and
				// a count of 1, giving 81 C8.
				int num = BinaryOperations.GetBitLength(value);
				if (num == 8 && value > 127)
				{
					num += 8;
				}
				else if (num > 8)
				{
					num += 8;
				}
				else if (value <= 127)
				{
					this.rawValue = new byte[]
					{
						(byte)value
					};
					this.byteCount = 1;
					this.length = value;
					return;
				}
				this.rawValue = new byte[num / 8];
				int num2 = 0;
				for (int i = this.rawValue.Length - 1; i > 0; i--)
				{
					this.rawValue[i] = (byte)BinaryOperations.GetBitRange(value, num2, num2 + 8);
					num2 += 8;
				}
				this.rawValue[0] = BinaryOperations.SetBitState(this.rawValue[0], 7, true);
				this.rawValue[0] = BinaryOperations.SetBitRange(this.rawValue[0], 0, 6, this.rawValue.Length - 1);
				this.byteCount = this.rawValue.Length;
				this.length = value;
			}
		}

		public CByte RawValue
		{
			get
			{
				return this.rawValue;
			}
		}

		public BERLength()
		{
			this.rawValue = new CByte(new byte[0]);
		}

		protected BERLength(CByte data, ref int index)
		{
			if (index > data.Length - 1)
			{
				throw new Exception("Неверные данные BER-TLV. Ошибка получение длины объекта. Неверная длина исходных данных.");
			}
			this.byteCount = 1;
			this.length = 0;
			// When bit 7 is set, the low seven bits count the length bytes that follow. For 82 01
			// 2C, the count is 2, byteCount becomes 3 and the length is 0x012C = 300.
			if (BinaryOperations.GetBitState(data[index], 7))
			{
				try
				{
					this.byteCount = BinaryOperations.GetBitRange(data[index], 0, 6);
					int lengthByteCount = this.LengthByteCount;
					if (lengthByteCount != 0)
					{
						switch (lengthByteCount)
						{
						case 1:
							this.byteCount++;
							this.length = (int)data[index + 1];
							break;
						case 2:
							this.byteCount++;
							this.length = (int)(data[index + 1] << 8 | data[index + 2]);
							break;
						case 3:
							this.byteCount++;
							this.length = (int)(data[index + 1] << 16 | data[index + 2] << 8 | data[index + 3]);
							break;
						case 4:
							this.byteCount++;
							this.length = (int)(data[index + 1] << 24 | data[index + 2] << 16 | data[index + 3] << 8 | data[index + 4]);
							break;
						}
					}
					else
					{
						// A count of 0 is the indefinite form: the scan stops at the first pair of
						// zero bytes, and the length is the bytes before them plus 3, so 80 AA 00
						// 00 gives 4.
						this.length = 0;
						while (data[index + this.length + 1] != 0 || data[index + this.length + 2] != 0)
						{
							this.length++;
						}
						this.length += 3;
					}
				}
				catch (Exception innerException)
				{
					throw new Exception("Неверные данные BER-TLV. Ошибка получение длины объекта. Неверная длина исходных данных.", innerException);
				}
			}
			else
			{
				this.length = (int)data[index];
			}
			this.rawValue = data.GetRange(index, this.LengthByteCount);
			index += this.LengthByteCount;
		}

		public static implicit operator BERLength(CByte data)
		{
			int num = 0;
			return BERLength.Parse(data, ref num);
		}

		public static BERLength Parse(CByte raw_data, ref int index)
		{
			return new BERLength(raw_data, ref index);
		}

		private int byteCount;

		private int length;

		private CByte rawValue;
	}
}
