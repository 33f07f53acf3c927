using System;
using System.Collections.Generic;
using System.IO;

namespace PriteTra.Common
{
	/// <summary>
	/// A list of objects of one entity as a message (IBinarySerializable): the count, then each object packed by
	/// BinarySerializer. It is the list itself, as its readers take it (as List&lt;T&gt;). A derived class gives the
	/// TypeId and the two constructors.
	/// </summary>
	[Serializable]
	public abstract class BaseObjectListWrapper<T> : List<T>, IBinarySerializable where T : BaseObject
	{
		protected BaseObjectListWrapper(List<T> value)
			: base(value ?? new List<T>())
		{
		}

		protected BaseObjectListWrapper(BinaryReader reader)
		{
			var count = reader.ReadInt32();
			for (var i = 0; i < count; i++)
				Add((T)BinarySerializer.UnpackObject(reader));
		}

		public abstract string TypeId { get; }

		public void Pack(BinaryWriter writer)
		{
			writer.Write(Count);
			foreach (var item in this)
				BinarySerializer.PackObject(writer, item);
		}
	}
}
