/*
 * Packs a Ticket as a presence flag, its Status, then Number, Text, Date, Time and Color, each an
 * optional string behind a bool flag. UnPack reads the same order and sets a field to null
 * whenever its flag is false.
 */
using PriteTra.Common;
using System.IO;
namespace AKUZ.Common.BinarySerializerWrappers
{
	public class TicketWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				AKUZ.MessageObjects.Ticket serviceShedule = (AKUZ.MessageObjects.Ticket)value;
				// Status carries no flag. UnPack reads it with ReadInt32, so it must stay a 4-byte
				// integer on both sides.
				writer.Write(serviceShedule.Status);
				if (serviceShedule.Number != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Number);
				}
				else
				{
					writer.Write(false);
				}
				if (serviceShedule.Text != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Text);
				}
				else
				{
					writer.Write(false);
				}
				// Date and Time are strings here, not DateTime, which is why they get the same
				// null flag as the others; UnPack reads them with ReadString.
				if (serviceShedule.Date != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Date);
				}
				else
				{
					writer.Write(false);
				}
				if (serviceShedule.Time != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Time);
				}
				else
				{
					writer.Write(false);
				}
				if (serviceShedule.Color != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.Color);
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
				// Every string field is assigned explicitly, null included, so the result does not
				// depend on the defaults of the Ticket constructor.
				AKUZ.MessageObjects.Ticket serviceShedule = new AKUZ.MessageObjects.Ticket();
				serviceShedule.Status = reader.ReadInt32();
				if (reader.ReadBoolean())
				{
					serviceShedule.Number = reader.ReadString();
				}
				else
				{
					serviceShedule.Number = null;
				}
				if (reader.ReadBoolean())
				{
					serviceShedule.Text = reader.ReadString();
				}
				else
				{
					serviceShedule.Text = null;
				}
				if (reader.ReadBoolean())
				{
					serviceShedule.Date = reader.ReadString();
				}
				else
				{
					serviceShedule.Date = null;
				}
				if (reader.ReadBoolean())
				{
					serviceShedule.Time = reader.ReadString();
				}
				else
				{
					serviceShedule.Time = null;
				}
				if (reader.ReadBoolean())
				{
					serviceShedule.Color = reader.ReadString();
				}
				else
				{
					serviceShedule.Color = null;
				}
				return serviceShedule;
			}
			return null;
		}
	}
}
