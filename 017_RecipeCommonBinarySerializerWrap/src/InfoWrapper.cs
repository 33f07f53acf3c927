/*
 * Serializes an Info message as a presence flag, the header through HeaderWrapper, the body
 * through BodyWrapper and RefId behind its own flag.
 */
using System.IO;
using Recipe.Common.Messages;


namespace Recipe.Common.BinarySerializerWrappers
{
	public class InfoWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Info data = value as Info;

				HeaderWrapper headerWorrapper = new HeaderWrapper();
				headerWorrapper.Pack(writer, data.Header);

				BodyWrapper bodyWrapper = new BodyWrapper();
				bodyWrapper.Pack(writer, data.Body);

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
			// A false flag returns null and reads nothing more.
			if (reader.ReadBoolean())
			{
				HeaderWrapper headerWorrapper = new HeaderWrapper();
				Header header = headerWorrapper.UnPack(reader) as Header;

				// Header and body are read into locals before the initializer so that RefId,
				// written last, is also read last.
				BodyWrapper bodyWrapper = new BodyWrapper();
				Body body = bodyWrapper.UnPack(reader) as Body;

				return new Info
				{
					RefId = reader.ReadBoolean() ? reader.ReadString() : null,
					Header = header,
					Body = body
				};
			}
			return null;
		}
	}
}
