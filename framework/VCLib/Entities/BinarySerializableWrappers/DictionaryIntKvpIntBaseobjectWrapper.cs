using System;
using System.Collections;
using System.IO;
using PriteTra.Common;

namespace VCLib.Entities.BinarySerializableWrappers
{
	/// <summary>
	/// Packs a Dictionary&lt;int, KeyValuePair&lt;int, T&gt;&gt; whose T is an entity class: the dictionary's type, the count,
	/// then per entry the key, the pair's key and the object (BinarySerializer.PackObject). UnPack gives back a
	/// dictionary of the same type, so the caller's cast to its own T holds.
	/// </summary>
	public class DictionaryIntKvpIntBaseobjectWrapper : IBinarySerializableWrapper
	{
		public void Pack(BinaryWriter writer, object value)
		{
			var dictionary = value as IDictionary;
			if (dictionary == null)
			{
				writer.Write(false);
				return;
			}
			writer.Write(true);
			writer.Write(value.GetType().AssemblyQualifiedName);
			writer.Write(dictionary.Count);
			foreach (DictionaryEntry entry in dictionary)
			{
				var pair = entry.Value;
				var pairType = pair.GetType();
				writer.Write((int)entry.Key);
				writer.Write((int)pairType.GetProperty("Key").GetValue(pair, null));
				BinarySerializer.PackObject(writer, pairType.GetProperty("Value").GetValue(pair, null));
			}
		}

		public object UnPack(BinaryReader reader)
		{
			if (!reader.ReadBoolean())
				return null;
			var type = Type.GetType(reader.ReadString(), true);
			var dictionary = (IDictionary)Activator.CreateInstance(type);
			var pairType = type.GetGenericArguments()[1];
			int count = reader.ReadInt32();
			for (int i = 0; i < count; i++)
			{
				int key = reader.ReadInt32();
				int pairKey = reader.ReadInt32();
				object obj = BinarySerializer.UnpackObject(reader);
				dictionary.Add(key, Activator.CreateInstance(pairType, pairKey, obj));
			}
			return dictionary;
		}
	}
}
