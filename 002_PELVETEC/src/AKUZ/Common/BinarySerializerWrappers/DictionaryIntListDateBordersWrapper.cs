/*
 * Serializes a map from integers to lists of date ranges. The layout is a presence flag and a
 * count. For each entry it then writes the int key, a list flag, the list count, and each range's
 * start ticks plus an optional end. Null lists survive as null values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using AKUZ.MessageObjects;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryIntListDateBordersWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            // The cast happens before the null check: null casts fine and packs as false, while
            // any other type throws InvalidCastException.
            var cache = (Dictionary<int, List<DateBorders>>)value;
            if (cache != null)
            {
                writer.Write(true);
                writer.Write(cache.Count);

                foreach (var kvp in cache)
                {
                    writer.Write(kvp.Key);
                    if (kvp.Value != null)
                    {
                        writer.Write(true);
                        writer.Write(kvp.Value.Count);
                        foreach (var val in kvp.Value)
                        {
                            // Start is always present as ticks; end is optional and sent as a flag
                            // plus ticks. For key 5 holding one border with no end, the entry is
                            // 5, true, 1, start ticks, false.
                            writer.Write(val.StartDate.Ticks);
                            if (val.EndDate.HasValue)
                            {
                                writer.Write(true);
                                writer.Write(val.EndDate.Value.Ticks);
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
                int count = reader.ReadInt32();
                Dictionary<int, List<DateBorders>> cache = new Dictionary<int, List<DateBorders>>();

                for (int i = 0; i < count; i++)
                {
                    int key = reader.ReadInt32();
                    List<DateBorders> value = null;
                    if (reader.ReadBoolean())
                    {
                        value = new List<DateBorders>();
                        int j = reader.ReadInt32();
                        for (int l = 0; l < j; l++)
                        {
                            // new DateTime(long) gives Kind Unspecified, so only the tick value
                            // survives and not the original Kind.
                            DateTime startDate = new DateTime(reader.ReadInt64());
                            DateTime? endDate = null;
                            if (reader.ReadBoolean())
                            {
                                endDate = new DateTime(reader.ReadInt64());
                            }
                            // Each range is rebuilt through the constructor from the start and the
                            // nullable end.
                            DateBorders dateBorders = new DateBorders(startDate, endDate);
                            value.Add(dateBorders);
                        }
                    }
                    // A false list flag stores the key with a null list; Add throws on a repeated
                    // key.
                    cache.Add(key, value);
                }
                return cache;
            }
            else
                return null;
        }

        #endregion
    }
}
