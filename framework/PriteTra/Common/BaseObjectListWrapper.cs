using System;
using System.Collections.Generic;
using System.IO;

namespace PriteTra.Common
{
	/// <summary>
	/// A list of objects of one entity as a message (IBinarySerializable): the count, then each object packed by
	/// BinarySerializer. A derived class gives the TypeId and the two constructors.
	/// </summary>
	[Serializable]
	public abstract class BaseObjectListWrapper<T> : IBinarySerializable where T : BaseObject
	{
		protected BaseObjectListWrapper(List<T> value)
		{
			Value = value ?? new List<T>();
		}

		protected BaseObjectListWrapper(BinaryReader reader)
		{
			var count = reader.ReadInt32();
			Value = new List<T>(count);
			for (var i = 0; i < count; i++)
				Value.Add((T)BinarySerializer.UnpackObject(reader));
		}

		public List<T> Value { get; private set; }

		public abstract string TypeId { get; }

		public void Pack(BinaryWriter writer)
		{
			writer.Write(Value.Count);
			foreach (var item in Value)
				BinarySerializer.PackObject(writer, item);
		}
	}
}
