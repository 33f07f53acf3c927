/*
 * Serializes a Body as a presence flag, Serial behind its own flag, Number as an eight-byte
 * integer and StatusInfo behind a flag. UnPack reads the same fields in that order.
 */
using System.IO;
using Recipe.Common.Messages;


namespace Recipe.Common.BinarySerializerWrappers
{
	public class BodyWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Body data = value as Body;

				if (data.Serial != null)
				{
					writer.Write(true);
					writer.Write(data.Serial);
				}
				else
				{
					writer.Write(false);
				}

				writer.Write(data.Number);

				if (data.StatusInfo != null)
				{
					writer.Write(true);
					writer.Write(data.StatusInfo);
				}
				else
				{
					writer.Write(false);
				}
			}
			else
			{
				writer.Write(false);
			}

		}

		public object UnPack(BinaryReader reader)
		{
			if (reader.ReadBoolean())
			{
				// Object initializers run in textual order, so the three reads follow the write
				// order; moving a line here puts the stream out of step.
				return new Body
				{
					Serial = reader.ReadBoolean() ? reader.ReadString() : null,
					Number = reader.ReadInt64(),
					StatusInfo = reader.ReadBoolean() ? reader.ReadString() : null
				};
			}
			return null;
		}
	}
}
