using System;
using System.IO;

namespace PriteTra.Common.BinarySerializableWrappers
{
	/// <summary>
	/// Packs a DateTime (with its kind).
	/// </summary>
	public class DateTimeWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			writer.Write(((DateTime)value).ToBinary());
		}

		public object UnPack(BinaryReader reader)
		{
			return DateTime.FromBinary(reader.ReadInt64());
		}
	}
}
