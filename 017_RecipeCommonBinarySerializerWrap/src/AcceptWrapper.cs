/*
 * Serializes an Accept message to a binary stream and back: a presence flag, the header through
 * HeaderWrapper, then RefId behind its own bool flag.
 */
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class AcceptWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Accept data = value as Accept;

				HeaderWrapper headerWorrapper = new HeaderWrapper();
				headerWorrapper.Pack(writer, data.Header);

				if (data.RefId != null)
				{
					writer.Write(true);
					writer.Write(data.RefId);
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
				HeaderWrapper headerWorrapper = new HeaderWrapper();
				Header header = headerWorrapper.UnPack(reader) as Header;
				// The header is read into a local before the initializer runs, so RefId is read
				// after it, matching the write order in Pack.
				return new Accept
				{
					RefId = reader.ReadBoolean() ? reader.ReadString() : null,
					Header = header
				};
			}
			return null;
		}
	}
}
