/*
 * Packs a ticket3PutInfo as a presence flag, personInfo through PersonInfoFullWrapper, optional
 * ersNumber, createDate as ticks, optional dir_id and an optional children list. UnPack reads the
 * same order back. The list is a flag, an Int32 count and one ChildWrapper record per item, with
 * no per-item flag written here.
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
	public class Ticket3PutInfoWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				ticket3PutInfo o = (ticket3PutInfo)value;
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
				// A null list and an empty list stay distinct. Null writes only false; empty
				// writes true and a count of 0. UnPack rebuilds them as null and as an empty list.
				if (o.children != null)
				{
					writer.Write(true);
					writer.Write(o.children.Count);
					wrapper = new ChildWrapper();
					foreach (child item in o.children)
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
				ticket3PutInfo o = new ticket3PutInfo();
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
				if (reader.ReadBoolean())
				{
					o.children = new List<child>();
					int l = reader.ReadInt32();
					wrapper = new ChildWrapper();
					for (int i = 0; i < l; i++)
					{
						o.children.Add((child)wrapper.UnPack(reader));
					}
				}
				return o;
			}
			return null;
		}
	}
}
