/*
 * Serializes a Guid-to-list-of-StateStruct map as a flag, a count, and then each key and list.
 * Each key and each list is handed in turn to the general BinarySerializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AKUZ.Entities;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryGuidListStateStructWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);

                // Direct cast: a non-null value of another type throws InvalidCastException.
                Dictionary<Guid, List<StateStruct>> innerDict = (Dictionary<Guid, List<StateStruct>>)value;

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
                Dictionary<Guid, List<StateStruct>> dict = new Dictionary<Guid,List<StateStruct>>();
                int i = reader.ReadInt32();
                // Counts down from the stored count; a zero or negative count yields an empty
                // dictionary.
                while (i > 0)
                {
                    // C# evaluates arguments left to right, so the key is unpacked before its
                    // list, matching Pack. The direct casts throw if the stream holds other types,
                    // and Add throws on a repeated key.
                    dict.Add((Guid)BinarySerializer.UnpackObject(reader), (List<StateStruct>)BinarySerializer.UnpackObject(reader));
                    i--;
                }
                return dict;
            }
            else
                return null;
        }

        #endregion
    }
}
