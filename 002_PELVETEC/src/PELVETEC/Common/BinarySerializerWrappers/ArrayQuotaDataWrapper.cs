/*
 * Writes and reads a nullable array of QuotaData. The layout is a presence flag, an Int32 length,
 * and then, for each slot, a flag followed either by that element's own Pack output or by nothing
 * for a null slot. UnPack follows Pack step by step and builds each element with the QuotaData
 * constructor that takes a reader.
 */
using System.Collections.Generic;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using PELVETEC.Processes;
namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ArrayQuotaDataWrapper : IBinarySerializableWrapper
    {

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // The cast throws InvalidCastException when value is not a QuotaData array. Only
                // null takes the false branch.
                QuotaData[] arr = (QuotaData[])value;
                writer.Write(arr.Length);
                foreach (QuotaData obj in arr)
                {
                    if (obj != null)
                    {
                        writer.Write(true);
                        obj.Pack(writer);
                    }
                    else
                        writer.Write(false);
                }
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean() == true)
            {
                int length = reader.ReadInt32();
                if (length < 0)
                    throw new InvalidDataException("Negative array length.");
                List<QuotaData> retValue = new List<QuotaData>();
                for (int i = 0; i < length; i++)
                {
                    // Example: {a, null} is stored as true, 2, true, a's bytes, false. It comes
                    // back as a two-element array whose second slot is null.
                    if (reader.ReadBoolean() == true)
                        retValue.Add(new QuotaData(reader));
                    else
                        retValue.Add(null);
                }

                return retValue.ToArray();

            }
            else
                return null;
        }
    }
}
