/*
 * Writes a Discount value as a four-byte int and casts the read int back, with no presence flag or
 * range check.
 */
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class DiscountWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			writer.Write((int)value);
		}

		public object UnPack(BinaryReader reader)
		{
			return (Discount)reader.ReadInt32();
		}
	}
}
