/*
 * Serializes a string-keyed dictionary of associated document results as a presence flag and a
 * count. For each pair it then writes the key string followed by the value packed by
 * AssociatedDocsResultWrapper.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictStringAssociatedDocsResultWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast turns null or a value of any other type into a single false flag.
            var cache = value as Dictionary<string, AssociatedDocsResult>;
            if (cache != null)
            {
                writer.Write(true);
                writer.Write(cache.Count);
                AssociatedDocsResultWrapper wrp = new AssociatedDocsResultWrapper();
                foreach (var kvp in cache)
                {
                    // Keys carry no null flag; a Dictionary<string, ...> cannot hold a null key,
                    // so none reaches BinaryWriter.Write(string).
                    writer.Write(kvp.Key);
                    wrp.Pack(writer, kvp.Value);
                }
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            Dictionary<string, AssociatedDocsResult> cache = null;
            if (reader.ReadBoolean())
            {
                int count = reader.ReadInt32();
                // Capacity is preset to the stored count. The indexer assignment below means a
                // repeated key would keep the last value rather than throw.
                cache = new Dictionary<string, AssociatedDocsResult>(count);
                AssociatedDocsResultWrapper wrp = new AssociatedDocsResultWrapper();
                for (int i = 0; i < count; i++)
                {
                    string key = reader.ReadString();
                    cache[key] =(AssociatedDocsResult)wrp.UnPack(reader);
                }
            }
            // Null when the leading flag was false.
            return cache;
        }

        #endregion
    }
}
