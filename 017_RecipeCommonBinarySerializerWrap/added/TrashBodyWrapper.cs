/*
 * Writes and reads a TrashBody as a presence flag, then the body fields through BodyWrapper, then
 * a second flag followed by the reason text. UnPack reads the stream in exactly the order Pack
 * writes it.
 */
using System.IO;
using Recipe.Common.Messages;
using Recipe.Common.Messages.BaseTrash;

namespace Recipe.Common.BinarySerializerWrappers
{
	/// <summary>
	/// Packs a TrashBody: the Body part as BodyWrapper packs it, then the reason (a flag, then the text when set).
	/// </summary>
	public class TrashBodyWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				TrashBody data = value as TrashBody;

				BodyWrapper bw = new BodyWrapper();
				bw.Pack(writer, data);

				// With a reason of "x" the stream is: true, the body bytes, true, then "x"
				// length-prefixed by BinaryWriter. With a null reason it ends with false instead.
				if (data.Reason != null)
				{
					writer.Write(true);
					writer.Write(data.Reason);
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
				BodyWrapper bw = new BodyWrapper();
				Body baseBody = bw.UnPack(reader) as Body;
				// The reason flag is read only after BodyWrapper.UnPack has consumed the body,
				// matching the write order; if the body comes back null, Serial and StatusInfo
				// stay null and Number is 0.
				return new TrashBody
				{
					Serial = baseBody != null ? baseBody.Serial : null,
					Number = baseBody != null ? baseBody.Number : 0,
					StatusInfo = baseBody != null ? baseBody.StatusInfo : null,
					Reason = reader.ReadBoolean() ? reader.ReadString() : null
				};
			}
			return null;
		}
	}
}
