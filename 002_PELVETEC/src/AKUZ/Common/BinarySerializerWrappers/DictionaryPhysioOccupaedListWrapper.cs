/*
 * Serializes a map from dates to lists of occupied physiotherapy places. Each place is an entity
 * reference, written as its Apartment followed by its KernelId, and rebuilt by looking the entity
 * up in that apartment. The Apartment is written in full after a -1 marker, or as an index into
 * apartments already read. Null lists and null places keep their own flags, so both come back as
 * null in the same positions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AKUZ.Common;
using AKUZ.Entities;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryPhysioOccupaedListWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>> obj = (Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>>)value;

                writer.Write(true);

                writer.Write(obj.Count);
                // Keys go through DateTimeWrapper, and UnPack reads them with the same wrapper
                // before each list flag.
                DateTimeWrapper dWrapper = new DateTimeWrapper();
                foreach (var kvp in obj)
                {
                    dWrapper.Pack(writer, kvp.Key);
                    if (kvp.Value != null)
                    {
                        writer.Write(true);
                        writer.Write(kvp.Value.Count);
                        foreach (var li in kvp.Value)
                        {
                            // Maps an apartment Id to its position in the reader's apartment list;
                            // an Id not found here is written as -1 followed by the full
                            // apartment.
                            var apartments = new Dictionary<Guid, int>();
                            if (li != null)
                            {
                                writer.Write(true);
                                int index;
                                if (!apartments.TryGetValue(li.Apartment.Id, out index))
                                {
                                    writer.Write(-1);
                                    li.Apartment.Pack(writer);
                                    // Count before Add is the zero-based position the reader's
                                    // List.Add will give this apartment.
                                    apartments.Add(li.Apartment.Id, apartments.Count);
                                }
                                else
                                    writer.Write(index);
                                // The KernelId follows the apartment reference; UnPack uses its
                                // PrimaryKeyField to pick the entity out of the apartment.
                                li.KernelId.Pack(writer);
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
            }
            else
                writer.Write(false);
        }
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>> dict = new Dictionary<DateTime, List<PHYSIOTHERAPY_OCCUPIED_PLACE>>();

                // One list for the whole call, filled in the order full apartments appear; index n
                // refers to the n-th apartment (from zero) read in full.
                List<Apartment> apartments = new List<Apartment>();
                int count = reader.ReadInt32();
                DateTimeWrapper dWrapper = new DateTimeWrapper();
                for (int i = 0; i < count; i++)
                {
                    DateTime key = (DateTime)dWrapper.UnPack(reader);
                    if (reader.ReadBoolean())
                    {
                        int l = reader.ReadInt32();
                        // Capacity is preset from the count, and null places are added as null so
                        // positions match the packed list.
                        List<PHYSIOTHERAPY_OCCUPIED_PLACE> value = new List<PHYSIOTHERAPY_OCCUPIED_PLACE>(l);
                        for (int j = 0; j < l; j++)
                        {
                            if (reader.ReadBoolean())
                            {
                                int indexApartment = reader.ReadInt32();
                                Apartment apartment;
                                if (indexApartment == -1)
                                {
                                    // Reads the apartment data written by Apartment.Pack and
                                    // records it for later indices.
                                    apartment = new Apartment(reader);
                                    apartments.Add(apartment);
                                }
                                else
                                {
                                    apartment = apartments[indexApartment];
                                }
                                // The looked-up entity is cast to PHYSIOTHERAPY_OCCUPIED_PLACE;
                                // another entity type throws InvalidCastException.
                                value.Add((PHYSIOTHERAPY_OCCUPIED_PLACE)apartment[new KernelId(reader).PrimaryKeyField]);
                            }
                            else
                                value.Add(null);
                        }
                        // Add throws ArgumentException on a repeated date key.
                        dict.Add(key, value);
                    }
                    else
                        dict.Add(key, null);
                }
                return dict;
            }
            else
                return null;
        }

        #endregion
    }
}
