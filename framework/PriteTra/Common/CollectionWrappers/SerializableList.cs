using System;
using System.Collections.Generic;
using System.IO;

namespace PriteTra.Common.CollectionWrappers
{
	/// <summary>
	/// A list of self-packing items that packs itself as a whole: the Int32 count, then each item's Pack. Reading
	/// builds each item with its constructor taking a BinaryReader. The derived list gives the TypeId.
	/// </summary>
	[Serializable]
	public abstract class SerializableList<T> : List<T>, IBinarySerializable where T : IBinarySerializable
	{
		/// <summary>The type tag that BinarySerializer writes before the list.</summary>
		public abstract string TypeId { get; }

		protected SerializableList()
		{
		}

		/// <summary>Takes the items of the given list.</summary>
		protected SerializableList(IEnumerable<T> items)
			: base(items)
		{
		}

		/// <summary>Reads the list that Pack wrote.</summary>
		protected SerializableList(BinaryReader reader)
		{
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
				Add((T)Activator.CreateInstance(typeof(T), reader));
		}

		/// <summary>Writes the count and then each item.</summary>
		public virtual void Pack(BinaryWriter writer)
		{
			writer.Write(Count);
			foreach (T item in this)
				item.Pack(writer);
		}
	}
}
