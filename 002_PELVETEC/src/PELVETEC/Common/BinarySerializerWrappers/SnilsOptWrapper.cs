/*
 * Packs a SnilsOpt as a presence flag followed by its two optional strings, snils then
 * noDataReason. Each string sits behind a bool flag because BinaryWriter throws on a null string.
 * UnPack reads them in the same order and leaves a field unset when its flag is false.
 */
using System.IO;
using PriteTra.Common;
using PriteTra.Entities;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using System.Xml.Serialization;
using AKUZ.Entities;

namespace AKUZ.Common.BinarySerializerWrappers
{
	public class SnilsOptWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				SnilsOpt o = (SnilsOpt)value;

				if (o.snils != null)
				{
					writer.Write(true);
					writer.Write(o.snils);
				}
				else
				{
					writer.Write(false);
				}

				if (o.noDataReason != null)
				{
					writer.Write(true);
					writer.Write(o.noDataReason);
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
				SnilsOpt o = new SnilsOpt();


				if (reader.ReadBoolean())
				{
					o.snils = reader.ReadString();
				}

				if (reader.ReadBoolean())
				{
					o.noDataReason = reader.ReadString();
				}

				return o;
			}
			return null;
		}
	}
}
