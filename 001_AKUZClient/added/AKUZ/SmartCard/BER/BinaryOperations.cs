using System;

namespace AKUZ.SmartCard.BER
{
	/// <summary>
	/// Bit helpers of the BER-TLV code. Bit ranges are inclusive, bit 0 the least significant.
	/// A bit length is counted in whole bytes (the significant bits rounded up to a multiple of 8),
	/// as the tag and length encoders size their byte arrays by it.
	/// </summary>
	public static class BinaryOperations
	{
		public static int GetBitRange(int value, int from, int to)
		{
			int count = to - from + 1;
			int mask = count >= 32 ? -1 : (1 << count) - 1;
			return (value >> from) & mask;
		}

		public static byte SetBitRange(byte value, int from, int to, int bits)
		{
			int count = to - from + 1;
			int mask = ((count >= 32 ? -1 : (1 << count) - 1) << from) & 0xFF;
			return (byte)((value & ~mask) | ((bits << from) & mask));
		}

		public static bool GetBitState(byte value, int bit)
		{
			return (value & (1 << bit)) != 0;
		}

		public static byte SetBitState(byte value, int bit, bool state)
		{
			return state ? (byte)(value | (1 << bit)) : (byte)(value & ~(1 << bit));
		}

		public static int GetBitLength(int value)
		{
			return GetBitLength((ulong)(uint)value);
		}

		public static int GetBitLength(ulong value)
		{
			int bytes = 0;
			for (; value != 0; value >>= 8)
				bytes++;
			return bytes * 8;
		}
	}
}
