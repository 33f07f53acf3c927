/*
 * Serializes a BusyTime slot. It writes a presence flag, the From and To times through
 * TimeSpanWrapper, an optional occupied place, the ActualDate with its specified flag, the session
 * number and three boolean markers. The occupied place is not written as itself but as its owning
 * Apartment followed by a KernelId. UnPack rebuilds the apartment and looks the place up in it by
 * the key's primary key field, reading all parts in the order Pack writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;
using AKUZ.Entities;
using static AKUZ.MessageObjects.ServiceShedule.DateShedule.DeviceShedule;
using PELVETEC.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class BusyTimeWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            // The as-cast makes a value of any other type serialize exactly like null, as a single
            // false.
            BusyTime busyTime = value as BusyTime;
            if (busyTime != null)
            {
                writer.Write(true);
                TimeSpanWrapper timeWrapper = new TimeSpanWrapper();
                timeWrapper.Pack(writer, busyTime.From);
                timeWrapper.Pack(writer, busyTime.To);

                // Records which apartment Ids have been written and at what position. It starts
                // empty in each Pack call.
                Dictionary<Guid, int> wasApartment = new Dictionary<Guid, int>();

                if (busyTime.OccupaedPlace != null)
                {
                    writer.Write(true);

                    int aptIndex;
                    if (wasApartment.TryGetValue(busyTime.OccupaedPlace.Apartment.Id, out aptIndex))
                        writer.Write(aptIndex);
                    else
                    {
                        // -1 marks an apartment written inline right after the marker. Any other
                        // value is a position among apartments already written, and the reader's
                        // aptList holds apartments at those same positions.
                        writer.Write(-1);
                        busyTime.OccupaedPlace.Apartment.Pack(writer);
                        wasApartment.Add(busyTime.OccupaedPlace.Apartment.Id, wasApartment.Count);
                    }
                    
                    // The KernelId follows the apartment so the reader can pick the occupied place
                    // out of the rebuilt apartment.
                    busyTime.OccupaedPlace.KernelId.Pack(writer);
                }
                else
                    writer.Write(false);

                // ActualDate is packed whether or not ActualDateSpecified is set, so the reader
                // always consumes both values.
                writer.Write(busyTime.ActualDateSpecified);
                DateTimeWrapper dateWrapper = new DateTimeWrapper();
                dateWrapper.Pack(writer, busyTime.ActualDate);

                writer.Write(busyTime.SessionNumber);
                writer.Write(busyTime.IsChosedTime);
                writer.Write(busyTime.IsSelected);
                writer.Write(busyTime.Ascenging);
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                BusyTime busyTime = new BusyTime();
                TimeSpanWrapper timeWrapper = new TimeSpanWrapper();
                busyTime.From = (TimeSpan)timeWrapper.UnPack(reader);
                busyTime.To = (TimeSpan)timeWrapper.UnPack(reader);

                List<Apartment> aptList = new List<Apartment>();

                if (reader.ReadBoolean())
                {
                    int aptIndex = reader.ReadInt32();
                    Apartment selectedApt;
                    if (aptIndex == -1)
                    {
                        selectedApt = new Apartment(reader);
                        aptList.Add(selectedApt);
                    }
                    else
                        selectedApt = aptList[aptIndex];

                    // The Apartment indexer is keyed by the KernelId's PrimaryKeyField. Its result
                    // is cast to PHYSIOTHERAPY_OCCUPIED_PLACE, so any other type found there
                    // throws InvalidCastException.
                    busyTime.OccupaedPlace = (PHYSIOTHERAPY_OCCUPIED_PLACE)selectedApt[new KernelId(reader).PrimaryKeyField];
                }

                busyTime.ActualDateSpecified = reader.ReadBoolean();
                DateTimeWrapper dateWrapper = new DateTimeWrapper();
                busyTime.ActualDate = (DateTime)dateWrapper.UnPack(reader);

                busyTime.SessionNumber = reader.ReadInt32();
                busyTime.IsChosedTime = reader.ReadBoolean();
                busyTime.IsSelected = reader.ReadBoolean();
                busyTime.Ascenging = reader.ReadBoolean();

                return busyTime;
            }
            return null;
        }        
    }
}
