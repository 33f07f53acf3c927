/*
 * Serializes a Header as a presence flag, Type and Side as four-byte ints, and Id behind a flag as
 * the sixteen bytes of Guid.ToByteArray.
 */
using System;
using System.IO;
using Recipe.Common.Messages;

namespace Recipe.Common.BinarySerializerWrappers
{
	public class HeaderWrapper : PriteTra.Common.IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value != null)
			{
				writer.Write(true);
				Header data = value as Header;
				writer.Write((int)data.Type);
				writer.Write((int)data.Side);
				if (data.Id != null)
				{
					writer.Write(true);
					writer.Write(data.Id.Value.ToByteArray());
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
				Header val = new Header
				{
					Type = (OperationType)reader.ReadInt32(),
					Side = (Side)reader.ReadInt32(),
					Id = reader.ReadBoolean() ? (Guid?)(new Guid(reader.ReadBytes(16))) : null
				};
				return val;
			}
			return null;
		}
	}
}
