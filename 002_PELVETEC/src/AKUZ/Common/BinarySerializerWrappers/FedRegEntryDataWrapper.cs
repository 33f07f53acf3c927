/*
 * Writes FedRegEntryData as a null flag followed by a fixed sequence of seventeen strings and one
 * date, and reads the same sequence back into a new instance. Unlike the other wrappers here, the
 * strings carry no presence flags, so every non-null object has the same layout.
 */
using System;
using System.IO;
using AKUZ.Entities;
using static AKUZ.Entities.ENTRY_BASE;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class FedRegEntryDataWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null) {
                writer.Write(true);
                FedRegEntryData fedRegEntryData = (FedRegEntryData)value;
                // No string in this record has a presence flag. BinaryWriter.Write(string) throws
                // ArgumentNullException for null, so every string property must be non-null before
                // packing, and the strings UnPack reads are never null.
                writer.Write(fedRegEntryData.Token);
                writer.Write(fedRegEntryData.ServiceTypeID);
                writer.Write(fedRegEntryData.SlotID);
                writer.Write(fedRegEntryData.Surname);
                writer.Write(fedRegEntryData.Name);
                writer.Write(fedRegEntryData.Patronymic);
                writer.Write(fedRegEntryData.Phone);
                writer.Write(fedRegEntryData.ClientID);
                writer.Write(fedRegEntryData.FerResourceID);
                writer.Write(fedRegEntryData.FerServiceTypeID);
                writer.Write(fedRegEntryData.FerSlotID);
                writer.Write(fedRegEntryData.Gender);
                // Birthday is kept as Ticks only, so its DateTimeKind is not preserved.
                writer.Write(fedRegEntryData.Birthday.Ticks);
                writer.Write(fedRegEntryData.ObmerexUser);
                writer.Write(fedRegEntryData.ObmerexPass);
                writer.Write(fedRegEntryData.ObmerexPatientID);
                writer.Write(fedRegEntryData.ObmerexResourceID);
                writer.Write(fedRegEntryData.ObmerexServiceID);
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            // Reads in exactly the order Pack wrote. A field added to one method needs the same
            // position in the other.
            if (reader.ReadBoolean()) {
                FedRegEntryData fedRegEntryData = new FedRegEntryData();
                fedRegEntryData.Token = reader.ReadString();
                fedRegEntryData.ServiceTypeID = reader.ReadString();
                fedRegEntryData.SlotID = reader.ReadString();
                fedRegEntryData.Surname = reader.ReadString();
                fedRegEntryData.Name = reader.ReadString();
                fedRegEntryData.Patronymic = reader.ReadString();
                fedRegEntryData.Phone = reader.ReadString();
                fedRegEntryData.ClientID = reader.ReadString();
                fedRegEntryData.FerResourceID = reader.ReadString();
                fedRegEntryData.FerServiceTypeID = reader.ReadString();
                fedRegEntryData.FerSlotID = reader.ReadString();
                fedRegEntryData.Gender = reader.ReadString();
                // The Int64 tick count sits between Gender and ObmerexUser, as in Pack.
                fedRegEntryData.Birthday = new DateTime(reader.ReadInt64());
                fedRegEntryData.ObmerexUser = reader.ReadString();
                fedRegEntryData.ObmerexPass = reader.ReadString();
                fedRegEntryData.ObmerexPatientID = reader.ReadString();
                fedRegEntryData.ObmerexResourceID = reader.ReadString();
                fedRegEntryData.ObmerexServiceID = reader.ReadString();

                return fedRegEntryData;
            }
            return null;

        }
    }
}
