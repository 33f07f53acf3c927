using System;
using System.Security.Cryptography;

namespace VCLib.Smev
{
	/// <summary>
	/// Time-based (version 1, RFC 4122) GUIDs, as SMEV 3 wants for message ids: the creation time can be read back
	/// from such an id (GetLocalDateTime).
	/// </summary>
	public static class GuidGenerator
	{
		// The start of the RFC 4122 time: 15 October 1582, UTC, in 100-nanosecond intervals.
		private static readonly DateTime GregorianStart = new DateTime(1582, 10, 15, 0, 0, 0, DateTimeKind.Utc);
		private static readonly object sync = new object();
		private static readonly byte[] node = RandomBytes(6);
		private static readonly int clockSequence = BitConverter.ToUInt16(RandomBytes(2), 0) & 0x3FFF;
		private static long lastTimestamp;

		/// <summary>
		/// A new version 1 GUID of the current time (a random node, multicast bit set, as RFC 4122 allows).
		/// </summary>
		public static Guid GenerateTimeBasedGuid()
		{
			long timestamp;
			lock (sync)
			{
				timestamp = (DateTime.UtcNow - GregorianStart).Ticks;
				if (timestamp <= lastTimestamp)
					timestamp = lastTimestamp + 1;
				lastTimestamp = timestamp;
			}
			var d = new byte[8];
			d[0] = (byte)(0x80 | (clockSequence >> 8) & 0x3F);
			d[1] = (byte)clockSequence;
			Array.Copy(node, 0, d, 2, 6);
			d[2] |= 0x01;
			return new Guid((int)(timestamp & 0xFFFFFFFF), (short)((timestamp >> 32) & 0xFFFF), (short)(((timestamp >> 48) & 0x0FFF) | 0x1000), d);
		}

		/// <summary>
		/// The local time at which a version 1 GUID was made.
		/// </summary>
		public static DateTime GetLocalDateTime(Guid guid)
		{
			var bytes = guid.ToByteArray();
			long timeLow = (uint)BitConverter.ToInt32(bytes, 0);
			long timeMid = (ushort)BitConverter.ToInt16(bytes, 4);
			long timeHigh = (ushort)BitConverter.ToInt16(bytes, 6) & 0x0FFF;
			long timestamp = timeHigh << 48 | timeMid << 32 | timeLow;
			return new DateTime(GregorianStart.Ticks + timestamp, DateTimeKind.Utc).ToLocalTime();
		}

		private static byte[] RandomBytes(int count)
		{
			var bytes = new byte[count];
			using (var random = RandomNumberGenerator.Create())
				random.GetBytes(bytes);
			return bytes;
		}
	}
}
