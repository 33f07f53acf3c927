/*
 * Packs a device schedule entry into a binary stream and rebuilds it. The parts are an optional
 * device reference, an optional actual date, an optional session count, an optional cancelled
 * place, and three optional lists of work, busy and extra time slots. Entity references are not
 * stored as values: each is written as its owning Apartment plus a KernelId, and is read back by
 * looking the entity up in that apartment. The apartment table lives for one Pack or UnPack call
 * and is shared by the device and the cancel place, so both methods must visit them in the same
 * order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using AKUZ.Common;
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DeviceTimeWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast makes null and any value that is not a DeviceTime pack as a single false
            // flag.
            DeviceTime obj = value as DeviceTime;
            if (obj != null)
            {
                writer.Write(true);

                // Maps an apartment Id to the position it got when first written, which is the
                // index UnPack's list will give it. If PrgDevice and CancelPlace share one
                // apartment, the device writes -1 and the apartment (position 0), and the cancel
                // place then writes only 0.
                Dictionary<Guid, int> apartments = new Dictionary<Guid, int>();
                int index;
                KernelId kernelId;
                //==============================
                if (obj.PrgDevice != null)
                {
                    writer.Write(true);
                    if (!apartments.TryGetValue(obj.PrgDevice.Apartment.Id, out index))
                    {
                        // -1 tells UnPack that a full apartment follows and must be appended to
                        // its list.
                        writer.Write(-1);
                        obj.PrgDevice.Apartment.Pack(writer);
                        // apartments.Count before Add equals the new entry's zero-based position,
                        // matching what List.Add gives on the reading side.
                        apartments.Add(obj.PrgDevice.Apartment.Id, apartments.Count);
                    }
                    else
                        writer.Write(index);
                    kernelId = obj.PrgDevice.KernelId;
                    // The KernelId follows the apartment reference; UnPack reads it and uses its
                    // PrimaryKeyField to fetch the entity from the apartment.
                    kernelId.Pack(writer);
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
                writer.Write(obj.ActualDateSpecified);

                { DateTimeWrapper wrapper = new DateTimeWrapper(); wrapper.Pack(writer, obj.ActualDate); }

                // A SessionCount of zero is sent as a lone false flag with no number; UnPack then
                // does not assign SessionCount and keeps whatever the new DeviceTime holds.
                if (obj.SessionCount != 0)
                {
                    writer.Write(true);
                    writer.Write(obj.SessionCount);
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
                if (obj.CancelPlace != null)
                {
                    writer.Write(true);
                    // Uses the same table as PrgDevice, so an apartment already written for the
                    // device goes out as its index only.
                    if (!apartments.TryGetValue(obj.CancelPlace.Apartment.Id, out index))
                    {
                        writer.Write(-1);
                        obj.CancelPlace.Apartment.Pack(writer);
                        apartments.Add(obj.CancelPlace.Apartment.Id, apartments.Count);
                    }
                    else
                        writer.Write(index);
                    kernelId = obj.CancelPlace.KernelId;
                    kernelId.Pack(writer);
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
                if (obj.WorkTimes != null)
                {
                    writer.Write(true);
                    // The count includes null entries, and each entry gets its own flag, so the
                    // reader sees exactly Count flags.
                    writer.Write(obj.WorkTimes.Count);
                    IBinarySerializableWrapper wrapper = new WorkTimeWrapper();
                    foreach (var times in obj.WorkTimes)
                    {
                        if (times != null)
                        {
                            writer.Write(true);
                            wrapper.Pack(writer, times);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                    }
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
                if (obj.BusyTimes != null)
                {
                    writer.Write(true);
                    writer.Write(obj.BusyTimes.Count);
                    IBinarySerializableWrapper wrapper = new BusyTimeWrapper();
                    foreach (var times in obj.BusyTimes)
                    {
                        if (times != null)
                        {
                            writer.Write(true);
                            wrapper.Pack(writer, times);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                    }
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
                if (obj.ExtraTimes != null)
                {
                    writer.Write(true);
                    writer.Write(obj.ExtraTimes.Count);
                    // ExtraTimes holds BusyTime items and reuses the busy-time wrapper; UnPack
                    // must read it with the same wrapper.
                    IBinarySerializableWrapper wrapper = new BusyTimeWrapper();
                    foreach (var times in obj.ExtraTimes)
                    {
                        if (times != null)
                        {
                            writer.Write(true);
                            wrapper.Pack(writer, times);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                    }
                }
                else
                {
                    writer.Write(false);
                }
                //==============================
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                DeviceTime obj = new DeviceTime();

                // Filled in the order full apartments appear, so stream index n refers to the n-th
                // apartment (from zero) read in full during this call.
                List<Apartment> apartments = new List<Apartment>();
                Apartment apartment;
                int indexApartment;
                //==============================
                if (reader.ReadBoolean())
                {
                    indexApartment = reader.ReadInt32();
                    if (indexApartment == -1)
                    {
                        // Reads the apartment data that Apartment.Pack wrote, then records it so
                        // later indices can refer to it.
                        apartment = new Apartment(reader);
                        apartments.Add(apartment);
                    }
                    else
                    {
                        apartment = apartments[indexApartment];
                    }
                    // The KernelId is read straight after the apartment reference. Its
                    // PrimaryKeyField selects the entity, which is cast to PRG_DEVICE, and a
                    // different entity type throws InvalidCastException.
                    obj.PrgDevice = (PRG_DEVICE)apartment[new KernelId(reader).PrimaryKeyField];
                }
                else
                {
                    obj.PrgDevice = null;
                }
                //==============================
                obj.ActualDateSpecified = reader.ReadBoolean();
                {
                    // The date is always read because Pack always writes it, even when
                    // unspecified. It is only assigned when the flag was true. Skipping the read
                    // would misalign every field after it.
                    DateTimeWrapper wrapper = new DateTimeWrapper();
                    DateTime actualDate = (DateTime)wrapper.UnPack(reader);
                    if (obj.ActualDateSpecified)
                    {
                        obj.ActualDate = actualDate;
                    }
                }
                if (reader.ReadBoolean())
                {
                    obj.SessionCount = reader.ReadInt32();
                }
                //==============================
                if (reader.ReadBoolean())
                {
                    // Same apartment handling as the device, sharing the list, so an index here
                    // can point at the device's apartment.
                    indexApartment = reader.ReadInt32();
                    if (indexApartment == -1)
                    {
                        apartment = new Apartment(reader);
                        apartments.Add(apartment);
                    }
                    else
                    {
                        apartment = apartments[indexApartment];
                    }
                    // The looked-up entity is cast to PHYSIOTHERAPY_OCCUPIED_PLACE; another type
                    // throws InvalidCastException.
                    obj.CancelPlace = (PHYSIOTHERAPY_OCCUPIED_PLACE)apartment[new KernelId(reader).PrimaryKeyField];
                }
                else
                {
                    obj.CancelPlace = null;
                }
                //==============================
                if (reader.ReadBoolean())
                {
                    // A false list flag leaves WorkTimes unassigned instead of setting it null.
                    // Entries whose flag is false are skipped, so a list packed as [a, null, b]
                    // comes back as [a, b].
                    int count = reader.ReadInt32();
                    obj.WorkTimes = new List<ServiceShedule.DateShedule.DeviceShedule.WorkTime>();
                    WorkTimeWrapper wrapper = new WorkTimeWrapper();
                    for (int i = 0; i < count; i++)
                    {
                        if (reader.ReadBoolean())
                        {
                            obj.WorkTimes.Add((ServiceShedule.DateShedule.DeviceShedule.WorkTime)wrapper.UnPack(reader));
                        }
                    }
                }
                //==============================
                if (reader.ReadBoolean())
                {
                    // Same layout as WorkTimes: a count, then one flag per entry, with flagged-out
                    // entries dropped.
                    int count = reader.ReadInt32();
                    obj.BusyTimes = new List<ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
                    BusyTimeWrapper wrapper = new BusyTimeWrapper();
                    for (int i = 0; i < count; i++)
                    {
                        if (reader.ReadBoolean())
                        {
                            obj.BusyTimes.Add((ServiceShedule.DateShedule.DeviceShedule.BusyTime)wrapper.UnPack(reader));
                        }
                    }
                }
                //==============================
                if (reader.ReadBoolean())
                {
                    int count = reader.ReadInt32();
                    // Read with BusyTimeWrapper to match how Pack wrote ExtraTimes.
                    obj.ExtraTimes = new List<ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
                    BusyTimeWrapper wrapper = new BusyTimeWrapper();
                    for (int i = 0; i < count; i++)
                    {
                        if (reader.ReadBoolean())
                        {
                            obj.ExtraTimes.Add((ServiceShedule.DateShedule.DeviceShedule.BusyTime)wrapper.UnPack(reader));
                        }
                    }
                }
                //==============================
                return obj;
            }
            else
                return null;
        }

        #endregion
    }
}
