/*
 * Serializes a Guid-to-EntryInfo map as a flag, a count, and then each pair. For each pair it
 * writes the Guid as its 16-byte array and the EntryInfo behind its own null flag, packed by
 * EntryInfoWrapper. Null values round-trip as null entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AKUZ.Common;
using AKUZ.Entities;
using static AKUZ.Entities.ENTRY_BASE;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryGuidEntryInfoWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                var cache = (Dictionary<Guid, EntryInfo>)value;
                writer.Write(cache.Count);
                foreach (var kvp in cache)
                {
                    // Guid.ToByteArray always yields 16 bytes, and writing a byte array adds no
                    // length prefix. The fixed size lets UnPack read it back with ReadBytes(16)
                    // and stay aligned.
                    writer.Write(kvp.Key.ToByteArray());
                    if (kvp.Value != null)
                    {
                        writer.Write(true);
                        var wrapper = new EntryInfoWrapper();
                        wrapper.Pack(writer, kvp.Value);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                }
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                var cache = new Dictionary<Guid, EntryInfo>();

                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    // If the stream ends early, ReadBytes returns fewer than 16 bytes and the Guid
                    // constructor throws ArgumentException.
                    Guid refGuid = new Guid(reader.ReadBytes(16));
                    EntryInfo value = null;
                    if (reader.ReadBoolean())
                    {
                        IBinarySerializableWrapper wrapper = new EntryInfoWrapper();
                        value = (EntryInfo)wrapper.UnPack(reader);
                    }
                    // Null values are stored as null entries; Add throws on a repeated Guid.
                    cache.Add(refGuid, value);
                }
                return cache;
            }
            else
                return null;
        }

        #endregion
    }
}
