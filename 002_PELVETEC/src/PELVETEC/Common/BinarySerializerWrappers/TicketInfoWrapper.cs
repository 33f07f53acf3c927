/*
 * Packs any ticketInfo with a type tag so UnPack can rebuild the right subtype. After the presence
 * flag, a byte selects ticket1PutInfo (1), ticket2PutInfo (2), ticket3PutInfo (3) or the plain
 * base fields (0). Tagged subtypes are handed whole to their own wrapper, which writes its own
 * presence flag after the tag. Example: a ticket2PutInfo yields true, byte 2, then
 * Ticket2PutInfoWrapper's true flag and its fields.
 */
using System;
using System.IO;
using PriteTra.Common;
using PriteTra.Entities;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using System.Xml.Serialization;
using AKUZ.Entities;

namespace AKUZ.Common.BinarySerializerWrappers
{
	public class TicketInfoWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				ticketInfo o = (ticketInfo)value;

				// The three subtypes are tested before the fallback. Any other ticketInfo type,
				// derived or not, is written with tag 0 and only its four base fields.
				if (o is ticket1PutInfo)
				{
					writer.Write((byte)1);
					Ticket1PutInfoWrapper wrapper = new Ticket1PutInfoWrapper();
					wrapper.Pack(writer, o);
				}
				else if (o is ticket2PutInfo)
				{
					writer.Write((byte)2);
					Ticket2PutInfoWrapper wrapper = new Ticket2PutInfoWrapper();
					wrapper.Pack(writer, o);
				}
				else if (o is ticket3PutInfo)
				{
					writer.Write((byte)3);
					Ticket3PutInfoWrapper wrapper = new Ticket3PutInfoWrapper();
					wrapper.Pack(writer, o);
				}
				else
				{
					writer.Write((byte)0);
					IBinarySerializableWrapper wrapper = new PersonInfoFullWrapper();
					wrapper.Pack(writer, o.personInfo);
					if (o.ersNumber != null)
					{
						writer.Write(true);
						writer.Write(o.ersNumber);
					}
					else
					{
						writer.Write(false);
					}
					writer.Write(o.createDate.Ticks);
					if (o.dir_id != null)
					{
						writer.Write(true);
						writer.Write(o.dir_id);
					}
					else
					{
						writer.Write(false);
					}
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
				ticketInfo o = null;
				// Any tag other than 1, 2 or 3 is read with the base layout, not only 0.
				byte mode = reader.ReadByte();
				if (mode == 1)
				{
					Ticket1PutInfoWrapper wrapper = new Ticket1PutInfoWrapper();
					o = (ticket1PutInfo)wrapper.UnPack(reader);
				} 
				else if (mode == 2)
				{
					Ticket2PutInfoWrapper wrapper = new Ticket2PutInfoWrapper();
					o = (ticket2PutInfo)wrapper.UnPack(reader);
				} 
				else if (mode == 3) {
					Ticket3PutInfoWrapper wrapper = new Ticket3PutInfoWrapper();
					o = (ticket3PutInfo)wrapper.UnPack(reader);
				} 
				else
				{
					IBinarySerializableWrapper wrapper = new PersonInfoFullWrapper();
					o = new ticketInfo();
					o.personInfo = (personInfoFull)wrapper.UnPack(reader);
					if (reader.ReadBoolean())
					{
						o.ersNumber = reader.ReadString();
					}
					o.createDate = new DateTime(reader.ReadInt64());
					if (reader.ReadBoolean())
					{
						o.dir_id = reader.ReadString();
					}
				}
				return o;
			}
			return null;
		}
	}
}
