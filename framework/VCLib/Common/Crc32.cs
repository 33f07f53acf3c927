/*
 * Computes CRC-32 over a byte array using a 256-entry table built once per process.
 */
using System;

namespace VCLib.Common
{
	/// <summary>
	/// The CRC-32 checksum (IEEE 802.3, polynomial 0xEDB88320) of a byte array.
	/// </summary>
	public class Crc32
	{
		private static readonly uint[] table = CreateTable();

		private static uint[] CreateTable()
		{
			var result = new uint[256];
			for (uint i = 0; i < 256; i++)
			{
				var value = i;
				for (var bit = 0; bit < 8; bit++)
					value = (value & 1) != 0 ? (value >> 1) ^ 0xEDB88320u : value >> 1;
				result[i] = value;
			}
			return result;
		}

		public uint ComputeChecksum(byte[] bytes)
		{
			// Starts at all ones and inverts at the end, so null or empty input gives 0.
			var crc = 0xFFFFFFFFu;
			if (bytes != null)
			{
				foreach (var b in bytes)
					crc = (crc >> 8) ^ table[(crc ^ b) & 0xFF];
			}
			return ~crc;
		}
	}
}
