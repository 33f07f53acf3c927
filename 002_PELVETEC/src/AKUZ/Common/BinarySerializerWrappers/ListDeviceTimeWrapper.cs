/*
 * Serializes a list of DeviceTime records as a presence flag, the element count, and then each
 * element as a presence flag followed by its fields in fixed order: PrgDevice,
 * ActualDateSpecified, ActualDate, SessionCount, CancelPlace, then the WorkTimes, BusyTimes and
 * ExtraTimes lists. PrgDevice and CancelPlace are stored as an Apartment reference plus a
 * KernelId. An Apartment already written for the same element is referenced by index instead of
 * being written again. UnPack rebuilds each element by reading the exact same sequence, so both
 * methods must change together.
 */
using AKUZ.Entities;
using AKUZ.MessageObjects;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ListDeviceTimeWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // Because of the as cast, a null value and a value of any other type both produce a
            // single false flag.
            var t = value as List<AKUZ.MessageObjects.DeviceTime>;
            if (t != null)
            {
                writer.Write(true);
                writer.Write(t.Count);
                foreach (AKUZ.MessageObjects.DeviceTime item in t)
                {
                    if (item != null)
                    {
                        writer.Write(true);
                        // The map from Apartment Id to index is created anew for each element. An
                        // Apartment can therefore be shared only between the PrgDevice and
                        // CancelPlace of one DeviceTime, not across elements.
                        Dictionary<Guid, int> guids = new Dictionary<Guid, int>();
                    
                        if (item.PrgDevice != null)
                        {
                            writer.Write(true);
                            int offset;
                            // When the Id is already in the map, its index is written instead of
                            // the Apartment. The value -1 signals that the full Apartment follows.
                            if (guids.TryGetValue(item.PrgDevice.Apartment.Id, out offset))
                            {
                              writer.Write(offset);  
                            }
                            else
                            {
                                writer.Write(-1);
                                item.PrgDevice.Apartment.Pack(writer);
                                // The index stored is the count before adding, which equals the
                                // position UnPack gives the Apartment in its list. For example, if
                                // PrgDevice's Apartment with Id A is new, -1 and the Apartment are
                                // written and A maps to 0. If CancelPlace then uses that
                                // Apartment, only 0 is written.
                                guids.Add(item.PrgDevice.Apartment.Id, guids.Count);
                            }
                            // The KernelId follows the Apartment reference, and UnPack uses its
                            // PrimaryKeyField to look the entity up inside the Apartment.
                            item.PrgDevice.KernelId.Pack(writer);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                        // ActualDateSpecified and ActualDate are always written, with no presence
                        // flag, so UnPack reads both unconditionally.
                        writer.Write(item.ActualDateSpecified);
                        new DateTimeWrapper().Pack(writer, item.ActualDate);
                        // A SessionCount of zero is written as a false flag alone. UnPack then
                        // leaves SessionCount as the new DeviceTime sets it.
                        if (item.SessionCount != 0)
                        {
                            writer.Write(true);
                            writer.Write(item.SessionCount);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                        if (item.CancelPlace != null)
                        {
                            writer.Write(true);
                            int offset;
                            if (guids.TryGetValue(item.CancelPlace.Apartment.Id, out offset))
                            {
                                writer.Write(offset);
                            }
                            else
                            {
                                writer.Write(-1);
                                item.CancelPlace.Apartment.Pack(writer);
                                guids.Add(item.CancelPlace.Apartment.Id, guids.Count);
                            }
                            item.CancelPlace.KernelId.Pack(writer);
                        }
                        else
                        {
                            writer.Write(false);
                        }
                        if (item.WorkTimes != null)
                        {
                            writer.Write(true);
                            writer.Write(item.WorkTimes.Count);
                            // Each schedule entry gets its own presence flag before
                            // WorkTimeWrapper writes it, and the count written above includes null
                            // entries.
                            foreach (AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.WorkTime w in item.WorkTimes)
                            {
                                if (w != null)
                                {
                                    writer.Write(true);
                                    WorkTimeWrapper m = new WorkTimeWrapper();
                                    m.Pack(writer, w);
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
                        if (item.BusyTimes != null)
                        {
                            writer.Write(true);
                            writer.Write(item.BusyTimes.Count);
                            foreach (AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime w in item.BusyTimes)
                            {
                                if (w != null)
                                {
                                    writer.Write(true);
                                    BusyTimeWrapper m = new BusyTimeWrapper();
                                    m.Pack(writer, w);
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
                        // ExtraTimes holds BusyTime entries and uses the same layout as BusyTimes.
                        if (item.ExtraTimes != null)
                        {
                            writer.Write(true);
                            writer.Write(item.ExtraTimes.Count);
                            foreach (AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime w in item.ExtraTimes)
                            {
                                if (w != null)
                                {
                                    writer.Write(true);
                                    BusyTimeWrapper m = new BusyTimeWrapper();
                                    m.Pack(writer, w);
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
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            // res stays null when the leading flag is false, so a null list round-trips as null.
            List<AKUZ.MessageObjects.DeviceTime> res = null;
            if (reader.ReadBoolean())
            {
                int count = reader.ReadInt32();
                // count is used as the initial capacity. The final list can hold fewer items
                // because elements flagged false are not added.
                res = new List<MessageObjects.DeviceTime>(count);
                for (int index = 0; index < count; index++)
                {
                    if (reader.ReadBoolean())
                    {
                        AKUZ.MessageObjects.DeviceTime mess = new MessageObjects.DeviceTime();
                        // This list plays the role of Pack's Id map: position n holds the
                        // Apartment that Pack assigned index n. Like the map, it starts empty for
                        // each element.
                        List<Apartment> apartments = new List<Apartment>();
                        if (reader.ReadBoolean())
                        {
                            int offset = reader.ReadInt32();
                            Apartment ap;
                            // The value -1 means the Apartment bytes follow and are read by the
                            // Apartment constructor. Any other value is an index into the
                            // Apartments already read for this element.
                            if (offset == -1)
                            {
                                ap = new Apartment(reader);
                                apartments.Add(ap);
                            }
                            else
                            {
                                ap = apartments[offset];
                            }
                            // The Apartment indexer, keyed by the KernelId's PrimaryKeyField,
                            // returns the entity, which is cast to the expected type.
                            mess.PrgDevice = (PRG_DEVICE)ap[new KernelId(reader).PrimaryKeyField];
                        }
                        else
                        {
                            mess.PrgDevice = null;
                        }
                        mess.ActualDateSpecified = reader.ReadBoolean();
                        mess.ActualDate = (DateTime)new DateTimeWrapper().UnPack(reader);
                        if (reader.ReadBoolean())
                        {
                            mess.SessionCount = reader.ReadInt32();
                        }
                        if (reader.ReadBoolean())
                        {
                            int offset = reader.ReadInt32();
                            Apartment ap;
                            if (offset == -1)
                            {
                                ap = new Apartment(reader);
                                apartments.Add(ap);
                            }
                            else
                            {
                                ap = apartments[offset];
                            }
                            mess.CancelPlace = (PHYSIOTHERAPY_OCCUPIED_PLACE)ap[new KernelId(reader).PrimaryKeyField];
                        }
                        else
                        {
                            mess.CancelPlace = null;
                        }
                        if (reader.ReadBoolean())
                        {
                            int cnt = reader.ReadInt32();
                            mess.WorkTimes = new List<MessageObjects.ServiceShedule.DateShedule.DeviceShedule.WorkTime>();
                            WorkTimeWrapper w = new WorkTimeWrapper();
                            for (int i = 0; i < cnt; i++)
                            {
                                // A false entry flag is skipped, so null schedule entries written
                                // by Pack are not restored and the list can end up shorter than
                                // cnt.
                                if (reader.ReadBoolean())
                                {
                                    mess.WorkTimes.Add((MessageObjects.ServiceShedule.DateShedule.DeviceShedule.WorkTime)w.UnPack(reader));
                                }
                            }
                        }
                        if (reader.ReadBoolean())
                        {
                            int cnt = reader.ReadInt32();
                            mess.BusyTimes = new List<MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
                            BusyTimeWrapper w = new BusyTimeWrapper();
                            for (int i = 0; i < cnt; i++)
                            {
                                if (reader.ReadBoolean())
                                {
                                    mess.BusyTimes.Add((MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime)w.UnPack(reader));
                                }
                            }
                        }
                        if (reader.ReadBoolean())
                        {
                            int cnt = reader.ReadInt32();
                            mess.ExtraTimes = new List<MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime>();
                            BusyTimeWrapper w = new BusyTimeWrapper();
                            for (int i = 0; i < cnt; i++)
                            {
                                if (reader.ReadBoolean())
                                {
                                    mess.ExtraTimes.Add((MessageObjects.ServiceShedule.DateShedule.DeviceShedule.BusyTime)w.UnPack(reader));
                                }
                            }
                        }
                        // Only elements whose flag was true reach this line, so null DeviceTime
                        // entries from Pack are left out of the result.
                        res.Add(mess);
                    }
                }
            }
            return res;
        }
    }
}
