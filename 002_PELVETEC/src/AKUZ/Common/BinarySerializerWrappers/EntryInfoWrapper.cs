/*
 * Packs and unpacks an EntryInfo. It writes a leading null flag and then hands the nested objects
 * to other wrappers: BaseObjectWrapper for WaitingList, Resource, Entry and Ticket, and
 * FedRegEntryDataWrapper for FerData. Scalar fields are written inline, with presence flags for
 * those that can be null. UnPack reads every item back in the same order and casts each delegated
 * result to its concrete type.
 */
using System;
using System.IO;
using AKUZ.Entities;
using static AKUZ.Entities.ENTRY_BASE;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class EntryInfoWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes false for null. Otherwise it casts value to EntryInfo, which throws
        /// InvalidCastException for any other type, and then writes each field.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                // обьект
                EntryInfo obj = (EntryInfo)(value);

                // One BaseObjectWrapper packs all four entity fields. Ticket is packed after the
                // scalar fields rather than with the other three, and UnPack follows the same
                // placement.
                BaseObjectWrapper baseObjectWrapper = new BaseObjectWrapper();
                baseObjectWrapper.Pack(writer, obj.WaitingList);
                baseObjectWrapper.Pack(writer, obj.Resource);
                baseObjectWrapper.Pack(writer, obj.Entry);

                FedRegEntryDataWrapper fedRegEntryDataWrapper = new FedRegEntryDataWrapper();
                fedRegEntryDataWrapper.Pack(writer, obj.FerData);
                
                if (obj.MedicalServiceCode != null)
                {
                    writer.Write(true);
                    writer.Write(obj.MedicalServiceCode);
                }
                else writer.Write(false);

                // The ambulance card Guid is always written, as 16 raw bytes with no flag.
                writer.Write(obj.AmbulanceCardID.ToByteArray());

                // PostID is compared with null and cast to int, so it is written as a flag plus an
                // Int32 only when it has a value.
                if (obj.PostID != null) {
                    writer.Write(true);
                    writer.Write((int)obj.PostID);
                }
                else writer.Write(false);

                baseObjectWrapper.Pack(writer, obj.Ticket);
                // Result is stored as its Int32 enum value and cast back in UnPack.
                writer.Write((int)obj.Result);

                if (obj.Error != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Error);
                }
                else writer.Write(false);
            }
            else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                // обьект
                EntryInfo obj = new EntryInfo();

                BaseObjectWrapper baseObjectWrapper = new BaseObjectWrapper();
                // Each cast names the type that Pack stored at that position, in the order
                // WaitingList, Resource, Entry.
                obj.WaitingList = (WAITING_LIST)baseObjectWrapper.UnPack(reader);
                obj.Resource = (RESOURCE)baseObjectWrapper.UnPack(reader);
                obj.Entry = (ENTRY_AMBULANCE)baseObjectWrapper.UnPack(reader);

                FedRegEntryDataWrapper fedRegEntryDataWrapper = new FedRegEntryDataWrapper();
                obj.FerData = (FedRegEntryData)fedRegEntryDataWrapper.UnPack(reader);

                if (reader.ReadBoolean())
                    obj.MedicalServiceCode = reader.ReadString();

                obj.AmbulanceCardID = new Guid(reader.ReadBytes(16));

                if (reader.ReadBoolean())
                    obj.PostID = reader.ReadInt32();

                obj.Ticket = (TICKET)baseObjectWrapper.UnPack(reader);
                obj.Result = (EntryResult)reader.ReadInt32();

                if (reader.ReadBoolean())
                    obj.Error = reader.ReadString();

                return obj;
            }
            else
                return null;
        }
    }
}
