/*
 * Describes one run of encoded data as a mode, a character count and a payload bit length. The
 * factory methods work out the payload length from the count for each mode. CalculateBits then
 * totals a list of runs for a given version, adding header and count-field bits to each run.
 */
using System;
using System.Collections.Generic;

namespace Neodynamic.SDK.BarcodeCore
{
	internal sealed class EncodingSegment
	{
		private int count;

		private int bits;

		private SymbolSpec mode = SymbolSpec.Compact1;

		internal EncodingSegment(SymbolSpec mode, int count, int bits)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException(ResourceStrings.GetString(641662140), ResourceStrings.GetString(641662119));
			}
			this.mode = mode;
			this.count = count;
			this.bits = bits;
		}

		internal static EncodingSegment CreateByte(int count)
		{
			EncodingSegment segment = new EncodingSegment(SymbolSpec.Compact4, count, count * 8);
			return segment;
		}

		internal static EncodingSegment CreateKanji(int count)
		{
			EncodingSegment segment = new EncodingSegment(SymbolSpec.Compact8, count, count * 13);
			return segment;
		}

		internal static EncodingSegment CreateNumeric(int count)
		{
			// Each full group of three digits costs 10 bits, a leftover digit 4 and two leftover
			// digits 7, so 7 digits give 20 + 4 = 24 bits.
			int bitCount = 10 * (count / 3);
			if (count % 3 == 1)
			{
				bitCount += 4;
			}
			else if (count % 3 == 2)
			{
				bitCount += 7;
			}
			return new EncodingSegment(SymbolSpec.Compact1, count, bitCount);
		}

		internal static EncodingSegment CreateAlphanumeric(int count)
		{
			// Pairs cost 11 bits and a lone trailing character 6, so 5 characters give 22 + 6 = 28
			// bits.
			var segment = new EncodingSegment(SymbolSpec.Compact2, count, 11 * (count / 2) + 6 * (count % 2));
			return segment;
		}

		internal static EncodingSegment CreateEci(int value)
		{
			// Values up to 127 take 8 bits, up to 16383 take 16 and larger ones 24.
			var bitCount = (value > 127) ? ((value <= 16383) ? 16 : 24) : 8;
			return new EncodingSegment(SymbolSpec.Compact7, 0, bitCount);
		}

		internal static EncodingSegment CreateTerminator()
		{
			EncodingSegment segment = new EncodingSegment(SymbolSpec.Compact5, 0, 0);
			return segment;
		}

		internal SymbolSpec GetMode()
		{
			return mode;
		}

		internal int GetCount()
		{
			return count;
		}

		internal int GetBits()
		{
			return bits;
		}

		internal static int CalculateBits(List<EncodingSegment> segments, int version)
		{
			long total = 0L;
			foreach (EncodingSegment segment in segments)
			{
				int width = segment.GetMode().GetSymbolWidth(version);
				// A count too large for a width-bit field makes the list unencodable at this
				// version, reported as -1.
				if (segment.GetCount() >= (1 << width))
				{
					return -1;
				}
				// The total is kept in a long so that a sum beyond int range is caught below
				// instead of wrapping.
				total += (segment.GetMode().IsCompact ? 3 : 4) + width + segment.GetBits();
				if (total > 2147483647L)
				{
					return -1;
				}
			}
			return (int)total;
		}
	}
}
