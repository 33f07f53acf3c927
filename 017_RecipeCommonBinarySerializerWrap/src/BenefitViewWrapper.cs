/*
 * Writes a BenefitView value as a four-byte int and casts the read int back, with no presence flag
 * or range check.
 */
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class BenefitViewWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			writer.Write((int)value);
		}

		public object UnPack(BinaryReader reader)
		{
			return (BenefitView)reader.ReadInt32();
		}
	}
}
