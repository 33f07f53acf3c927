/*
 * Packs a ticket2PutInfo in a fixed field order shared with UnPack. The order is: presence flag,
 * personInfo through PersonInfoFullWrapper, optional ersNumber, createDate ticks and optional
 * dir_id. Then come arrivalDate and birthDateTime ticks, three optional strings,
 * totalChildrenCount and an optional newborns list. Strings that may be null carry a bool flag;
 * dates are Int64 ticks and come back as DateTime with Unspecified kind. The single wrapper
 * variable is switched from PersonInfoFullWrapper to NewbornWrapper once the person data is done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PriteTra.Common;
using PriteTra.Entities;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using System.Xml.Serialization;
using AKUZ.Entities;

namespace AKUZ.Common.BinarySerializerWrappers
{
	public class Ticket2PutInfoWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				ticket2PutInfo o = (ticket2PutInfo)value;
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
				writer.Write(o.arrivalDate.Ticks);
				writer.Write(o.birthDateTime.Ticks);
				if (o.childBirthResultMKB10 != null)
				{
					writer.Write(true);
					writer.Write(o.childBirthResultMKB10);
				}
				else
				{
					writer.Write(false);
				}
				if (o.childBirthResultDiagnosis != null)
				{
					writer.Write(true);
					writer.Write(o.childBirthResultDiagnosis);
				}
				else
				{
					writer.Write(false);
				}
				if (o.deathReason != null)
				{
					writer.Write(true);
					writer.Write(o.deathReason);
				}
				else
				{
					writer.Write(false);
				}
				// totalChildrenCount is written on its own and is not taken from newborns.Count;
				// UnPack restores the two separately.
				writer.Write(o.totalChildrenCount);
				// The list is a flag and an Int32 count, followed by one NewbornWrapper record per
				// item with no per-item flag written here, so UnPack reads exactly count records.
				if (o.newborns != null)
				{
					writer.Write(true);
					writer.Write(o.newborns.Count);
					wrapper = new NewbornWrapper();
					foreach (newborn item in o.newborns)
					{
						wrapper.Pack(writer, item);
					}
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
				ticket2PutInfo o = new ticket2PutInfo();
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
				o.arrivalDate = new DateTime(reader.ReadInt64());
				o.birthDateTime = new DateTime(reader.ReadInt64());
				if (reader.ReadBoolean())
				{
					o.childBirthResultMKB10 = reader.ReadString();
				}
				if (reader.ReadBoolean())
				{
					o.childBirthResultDiagnosis = reader.ReadString();
				}
				if (reader.ReadBoolean())
				{
					o.deathReason = reader.ReadString();
				}
				o.totalChildrenCount = reader.ReadInt32();
				// When this flag is false, newborns stays unassigned rather than becoming an empty
				// list.
				if (reader.ReadBoolean())
				{
					o.newborns = new List<newborn>();
					int l = reader.ReadInt32();
					wrapper = new NewbornWrapper();
					for (int i = 0; i < l; i++)
					{
						o.newborns.Add((newborn)wrapper.UnPack(reader));
					}
				}
				return o;
			}
			return null;
		}
	}
}
