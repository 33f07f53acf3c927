/*
 * Packs a SignInfo as a presence flag, then NotAfter and NotBefore through BinarySerializer's
 * generic object packing, then an optional SerialNumber string behind its own flag. UnPack reads
 * them back in the same order and returns null for a false leading flag.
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
	public class SignInfoWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				var signInfo = value as AKUZ.Entities.SignInfo;
				BinarySerializer.PackObject(writer, signInfo.NotAfter);
				BinarySerializer.PackObject(writer, signInfo.NotBefore);
				if (signInfo.SerialNumber != null)
				{
					writer.Write(true);
					writer.Write(signInfo.SerialNumber);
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
				AKUZ.Entities.SignInfo o = new AKUZ.Entities.SignInfo();
				// The casts expect the generic unpacker to return the DateTime values Pack gave
				// it, NotAfter first.
				o.NotAfter = (DateTime)BinarySerializer.UnpackObject(reader);
				o.NotBefore = (DateTime)BinarySerializer.UnpackObject(reader);
				if (reader.ReadBoolean())
				{
					o.SerialNumber = reader.ReadString();
				}
				return o;
			}
			return null;
		}
	}
}
