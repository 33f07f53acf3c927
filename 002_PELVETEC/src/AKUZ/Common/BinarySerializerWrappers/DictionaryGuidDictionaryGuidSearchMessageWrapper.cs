/*
 * Serializes a two-level map of Guid to (Guid to SearchRegistryMessage) as a flag, a count, and
 * then each key and inner dictionary. Keys and inner dictionaries are handed to the general
 * BinarySerializer. This wrapper only fixes the outer count and the key-then-value order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryGuidDictionaryGuidSearchMessageWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> innerDict = (Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>>)value;

                writer.Write(true);

                writer.Write(innerDict.Count);
                foreach (var kvp in innerDict)
                {
                    // Key before value; UnPack relies on this order to read each pair.
                    BinarySerializer.PackObject(writer, kvp.Key);
                    BinarySerializer.PackObject(writer, kvp.Value);
                }

            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                int count = reader.ReadInt32();
                Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>> ret = new Dictionary<Guid, Dictionary<Guid, SearchRegistryMessage>>(count);
                for (int i = 0; i < count; i++)
                {
                    // The key is unpacked first, matching Pack. The value uses an as-cast, so an
                    // unpacked object of another type becomes null instead of throwing. The
                    // indexer lets a repeated key overwrite an earlier one.
                    Guid key = (Guid)BinarySerializer.UnpackObject(reader);
                    ret[key] = BinarySerializer.UnpackObject(reader) as Dictionary<Guid, SearchRegistryMessage>;
                }

                return ret;
            }
            else
                return null;
        }

        #endregion
    }
}
