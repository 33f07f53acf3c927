/*
 * Serializes a Guid-to-SearchRegistryMessage map as a presence flag, a count, and then each key
 * and value. Keys and values go in that order through the general BinarySerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryGuidSearchMessageWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                // Direct cast: null packs as false, but a non-null value of another type throws
                // InvalidCastException.
                Dictionary<Guid, SearchRegistryMessage> innerDict = (Dictionary<Guid, SearchRegistryMessage>)value;

                writer.Write(true);

                writer.Write(innerDict.Count);
                foreach (var kvp in innerDict)
                {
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
                // Capacity is preset from the count. Values are read with an as-cast, so a
                // non-message object ends up as null. The indexer lets a later duplicate key
                // replace an earlier one.
                Dictionary<Guid, SearchRegistryMessage> ret= new Dictionary<Guid, SearchRegistryMessage>(count);
                for (int i = 0; i < count; i++)
                {
                    Guid key = (Guid)BinarySerializer.UnpackObject(reader);
                    ret[key] = BinarySerializer.UnpackObject(reader) as SearchRegistryMessage;
                }

                return ret;
            }
            else
                return null;
        }

        #endregion
    }
}
