/*
 * Writes a map from dates to lists of time spans and reads it back. The layout is a presence flag
 * and an entry count. For each entry it then writes the date through DateTimeWrapper and a list
 * flag. When a list is present, its count follows, then each TimeSpan prefixed with a true flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class DictionaryDateTimeListWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                // Direct cast: a non-null value of another type throws InvalidCastException.
                Dictionary<DateTime, List<TimeSpan>> obj = (Dictionary<DateTime, List<TimeSpan>>)value;

                writer.Write(true);

                writer.Write(obj.Count);
                DateTimeWrapper dWrapper = new DateTimeWrapper();
                foreach (var kvp in obj)
                {
                    TimeSpanWrapper tWrapper = new TimeSpanWrapper();
                    dWrapper.Pack(writer, kvp.Key);
                    // A null list is written as a lone false flag and comes back as a null value
                    // under the same date.
                    if (kvp.Value != null)
                    {
                        writer.Write(true);
                        writer.Write(kvp.Value.Count);
                        foreach (var li in kvp.Value)
                        {
                            // TimeSpan is a struct and cannot be null, so this flag is always true
                            // here; it exists because UnPack reads a flag before each item.
                            writer.Write(true);
                            tWrapper.Pack(writer, li);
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
                Dictionary<DateTime, List<TimeSpan>> dict = new Dictionary<DateTime, List<TimeSpan>>();
                int count = reader.ReadInt32();
                for (int i = 0; i < count; i++)
                {
                    // The key is read first, before the list flag, in the order Pack wrote them.
                    DateTime key = (DateTime)new DateTimeWrapper().UnPack(reader);
                    List<TimeSpan> value = null;
                    if (reader.ReadBoolean())
                    {
                        value = new List<TimeSpan>(); 
                        TimeSpanWrapper tWrapper = new TimeSpanWrapper();
                        int l = reader.ReadInt32();
                        for (int j = 0; j < l; j++)
                        {
                            // An item whose flag is false is skipped, which shortens the list
                            // rather than adding a placeholder.
                            if (reader.ReadBoolean())
                            {
                                TimeSpan ts = (TimeSpan)tWrapper.UnPack(reader);
                                value.Add(ts);
                            }
                        }
                    }
                    // Add throws ArgumentException on a repeated date; null lists are stored as
                    // null values.
                    dict.Add(key, value);
                }
                return dict;
            }

            else
                return null;
        }

        #endregion
    }
}
