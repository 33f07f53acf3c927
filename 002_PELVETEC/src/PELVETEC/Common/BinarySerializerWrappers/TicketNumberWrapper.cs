/*
 * Packs a TicketNumber as a presence flag, its TicketID through BinarySerializer's generic object
 * packing, and an optional Number string behind a bool flag. UnPack casts the unpacked TicketID
 * back to Guid and sets Number to null when its flag is false.
 */
using PriteTra.Common;
using System.IO;
namespace AKUZ.Common.BinarySerializerWrappers
{
	public class TicketNumberWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				AKUZ.MessageObjects.TicketNumber serviceShedule = (AKUZ.MessageObjects.TicketNumber)value;
				BinarySerializer.PackObject(writer, serviceShedule.TicketID);
				if (serviceShedule.Number != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Number);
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
				AKUZ.MessageObjects.TicketNumber serviceShedule = new AKUZ.MessageObjects.TicketNumber();
				// The cast expects the generic unpacker to return the Guid that Pack wrote.
				serviceShedule.TicketID = (System.Guid)BinarySerializer.UnpackObject(reader);
				if (reader.ReadBoolean())
				{
					serviceShedule.Number = reader.ReadString();
				}
				else
				{
					serviceShedule.Number = null;
				}
				return serviceShedule;
			}
			return null;
		}
	}
}
