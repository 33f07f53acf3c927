using PriteTra.Common;
using System.IO;
using System.Collections.Generic;
using VCLib.Common.BinarySerializableWrappers;
using System;
namespace PELVETEC.Common.BinarySerializerWrappers
{
	/// <summary>
	/// Holds two optional ticket lists, primary then delayed. Each is a presence flag, an Int32
	/// count and that many tickets.
	/// </summary>
	public class TicketsWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				PELVETEC.MessageObjects.Tickets serviceShedule = (PELVETEC.MessageObjects.Tickets)value;
				if (serviceShedule.PrimaryTickets != null)
				{
					writer.Write(true);
					writer.Write(serviceShedule.PrimaryTickets.Count);

					// No flag per ticket is written here because TicketWrapper writes its own. A
					// null ticket is written as false and read back as a null element, so the
					// count stays aligned.
					IBinarySerializableWrapper wrapper = new TicketWrapper();
					foreach (PELVETEC.MessageObjects.Ticket ticket in serviceShedule.PrimaryTickets)
					{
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
					foreach (PELVETEC.MessageObjects.Ticket ticket in serviceShedule.DelayedTickets)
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
				PELVETEC.MessageObjects.Tickets serviceShedule = new PELVETEC.MessageObjects.Tickets();
				if (reader.ReadBoolean())
				{
					int ticketCount = reader.ReadInt32();
					serviceShedule.PrimaryTickets = new List<PELVETEC.MessageObjects.Ticket>();
					IBinarySerializableWrapper wrapper = new TicketWrapper();
					for (int j = 0; j < ticketCount; j++)
					{
						serviceShedule.PrimaryTickets.Add((PELVETEC.MessageObjects.Ticket)wrapper.UnPack(reader));
					}
				}
				// A false flag leaves DelayedTickets unset.
				if (reader.ReadBoolean())
				{
					int ticketCount = reader.ReadInt32();
					serviceShedule.DelayedTickets = new List<PELVETEC.MessageObjects.Ticket>();
					IBinarySerializableWrapper wrapper = new TicketWrapper();
					for (int j = 0; j < ticketCount; j++)
					{
						serviceShedule.DelayedTickets.Add((PELVETEC.MessageObjects.Ticket)wrapper.UnPack(reader));
					}
				}
				return serviceShedule;
			}
			return null;
		}
	}
}
