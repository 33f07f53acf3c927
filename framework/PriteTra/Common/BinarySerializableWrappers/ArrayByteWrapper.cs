using System;
using System.IO;

namespace PriteTra.Common.BinarySerializableWrappers
{
	/// <summary>
	/// Packs a byte array (or null) with a null flag and its length.
	/// </summary>
	public class ArrayByteWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			var bytes = (byte[])value;
			if (bytes == null)
			{
				writer.Write(false);
				return;
			}
			writer.Write(true);
			writer.Write(bytes.Length);
			writer.Write(bytes);
		}

		public object UnPack(BinaryReader reader)
		{
			if (!reader.ReadBoolean())
				return null;
			return reader.ReadBytes(reader.ReadInt32());
		}
	}
}
