/*
 * Packs a ticket1PutInfo as a presence flag and then its fields. personInfo goes through
 * PersonInfoFullWrapper; the optional strings ersNumber, dir_id, lnNumber and exchangeCardNumber
 * sit behind bool flags. Dates are stored as Int64 tick counts, followed by two Int32 pregnancy
 * times and two trailing bools. UnPack mirrors this order field by field. The first four fields
 * use the same layout as TicketInfoWrapper's base branch and the other ticket wrappers.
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
	public class Ticket1PutInfoWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				ticket1PutInfo o = (ticket1PutInfo)value;

				// No flag is written here for personInfo; whatever the nested wrapper writes is
				// read back by its own UnPack at the same point.
				new PersonInfoFullWrapper().Pack(writer, o.personInfo);
				if (o.ersNumber != null)
				{
					writer.Write(true);
					writer.Write(o.ersNumber);
				}
				else
				{
					writer.Write(false);
				}
				// Only the tick count is stored, so the DateTime read back has
				// DateTimeKind.Unspecified.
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
				writer.Write(o.pregnancyTimeOnRegisterDate);
				writer.Write(o.pregnancyTimeOnPutDate);
				if (o.lnNumber != null)
				{
					writer.Write(true);
					writer.Write(o.lnNumber);
				}
				else
				{
					writer.Write(false);
				}
				if (o.exchangeCardNumber != null)
				{
					writer.Write(true);
					writer.Write(o.exchangeCardNumber);
				}
				else
				{
					writer.Write(false);
				}
				// The nullable exchangeCardDate gets a flag. When it is false no ticks follow, and
				// UnPack leaves the field unassigned.
				if (o.exchangeCardDate.HasValue)
				{
					writer.Write(true);
					writer.Write(o.exchangeCardDate.Value.Ticks);
				}
				else
				{
					writer.Write(false);
				}
				writer.Write(o.isMultiplePregnancy);
				writer.Write(o.isHelpServiceDone);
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
				ticket1PutInfo o = new ticket1PutInfo();

				IBinarySerializableWrapper wrapper = new PersonInfoFullWrapper();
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
				o.pregnancyTimeOnRegisterDate = reader.ReadInt32();
				o.pregnancyTimeOnPutDate = reader.ReadInt32();
				if (reader.ReadBoolean())
				{
					o.lnNumber = reader.ReadString();
				}
				if (reader.ReadBoolean())
				{
					o.exchangeCardNumber = reader.ReadString();
				}
				if (reader.ReadBoolean())
				{
					o.exchangeCardDate = new DateTime(reader.ReadInt64());
				}
				o.isMultiplePregnancy = reader.ReadBoolean();
				o.isHelpServiceDone = reader.ReadBoolean();
				return o;
			}
			return null;
		}
	}
}
