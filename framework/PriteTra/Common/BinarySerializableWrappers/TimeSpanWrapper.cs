/*
 * Packs a TimeSpan as its Int64 tick count and rebuilds the same TimeSpan from those ticks when
 * unpacking.
 */
using System;
using System.IO;

namespace PriteTra.Common.BinarySerializableWrappers
{
	/// <summary>
	/// Packs a TimeSpan.
	/// </summary>
	public class TimeSpanWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			writer.Write(((TimeSpan)value).Ticks);
		}

		public object UnPack(BinaryReader reader)
		{
			return new TimeSpan(reader.ReadInt64());
		}
	}
}
