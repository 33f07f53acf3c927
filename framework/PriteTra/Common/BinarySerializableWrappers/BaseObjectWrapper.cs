using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace PriteTra.Common.BinarySerializableWrappers
{
	/// <summary>
	/// Packs an entity object (or null) with a null flag of its own; the object goes through its ISerializable form.
	/// </summary>
	public class BaseObjectWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			if (value == null)
			{
				writer.Write(false);
				return;
			}
			writer.Write(true);
			using (var stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, (BaseObject)value);
				var data = stream.ToArray();
				writer.Write(data.Length);
				writer.Write(data);
			}
		}

		public object UnPack(BinaryReader reader)
		{
			if (!reader.ReadBoolean())
				return null;
			using (var stream = new MemoryStream(reader.ReadBytes(reader.ReadInt32())))
				return (BaseObject)new BinaryFormatter().Deserialize(stream);
		}
	}
}
