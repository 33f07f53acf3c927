/*
 * Packs a Tickets object as a presence flag and two optional lists, PrimaryTickets then
 * DelayedTickets. Each list is written as a flag, an Int32 count and one TicketWrapper record per
 * ticket. UnPack reads the same layout and leaves a list unassigned when its flag is false.
 */
using PriteTra.Common;
using System.IO;
using System.Collections.Generic;
using PriteTra.Common.BinarySerializableWrappers;
using System;
namespace AKUZ.Common.BinarySerializerWrappers
{
	public class TicketsWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				AKUZ.MessageObjects.Tickets serviceShedule = (AKUZ.MessageObjects.Tickets)value;
				if (serviceShedule.PrimaryTickets != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.PrimaryTickets.Count);

					IBinarySerializableWrapper wrapper = new TicketWrapper();
					foreach (AKUZ.MessageObjects.Ticket ticket in serviceShedule.PrimaryTickets)
					{
						// No per-item flag is written here, because each TicketWrapper record
						// starts with its own presence flag. A null ticket is packed as false and
						// comes back as a null entry, so the list keeps its length.
						wrapper.Pack(writer, ticket);
					}
				}
				else
				{
					writer.Write(false);
				}
				if (serviceShedule.DelayedTickets != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.DelayedTickets.Count);

					IBinarySerializableWrapper wrapper = new TicketWrapper();
					foreach (AKUZ.MessageObjects.Ticket ticket in serviceShedule.DelayedTickets)
					{
						wrapper.Pack(writer, ticket);
					}
				}
				else
				{
					writer.Write(false);
					return;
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
				AKUZ.MessageObjects.Tickets serviceShedule = new AKUZ.MessageObjects.Tickets();
				if (reader.ReadBoolean())
				{
					int ticketCount = reader.ReadInt32();
					serviceShedule.PrimaryTickets = new List<AKUZ.MessageObjects.Ticket>();
					IBinarySerializableWrapper wrapper = new TicketWrapper();
					for (int j = 0; j < ticketCount; j++)
					{
						// Each TicketWrapper.UnPack call consumes exactly one record, so the loop
						// stays aligned with the count that Pack wrote.
						serviceShedule.PrimaryTickets.Add((AKUZ.MessageObjects.Ticket)wrapper.UnPack(reader));
					}
				}
				if (reader.ReadBoolean())
				{
					int ticketCount = reader.ReadInt32();
					serviceShedule.DelayedTickets = new List<AKUZ.MessageObjects.Ticket>();
					IBinarySerializableWrapper wrapper = new TicketWrapper();
					for (int j = 0; j < ticketCount; j++)
					{
						serviceShedule.DelayedTickets.Add((AKUZ.MessageObjects.Ticket)wrapper.UnPack(reader));
					}
				}
				return serviceShedule;
			}
			return null;
		}
	}
}
