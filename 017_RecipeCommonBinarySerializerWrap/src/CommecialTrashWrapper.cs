/*
 * Serializes a Trash message as a presence flag, the header through HeaderWrapper, the body
 * through TrashBodyWrapper and RefId behind its own flag. UnPack reads header and body into locals
 * first, so the RefId read in the initializer comes last, as it was written.
 */
using System.IO;
using Recipe.Common.Messages;
using Recipe.Common.Messages.BaseTrash;


namespace Recipe.Common.BinarySerializerWrappers
{
	public class CommecialTrashWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Trash data = value as Trash;

				HeaderWrapper headerWorrapper = new HeaderWrapper();
				headerWorrapper.Pack(writer, data.Header);

				TrashBodyWrapper commercialRecipebody = new TrashBodyWrapper();
				commercialRecipebody.Pack(writer, data.Body);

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
			// A false flag yields null without reading a header or body.
			if (reader.ReadBoolean())
			{
				HeaderWrapper headerWorrapper = new HeaderWrapper();
				Header header = headerWorrapper.UnPack(reader) as Header;

				TrashBodyWrapper commercialRecipebody = new TrashBodyWrapper();
				TrashBody body = commercialRecipebody.UnPack(reader) as TrashBody;

				return new Trash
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
