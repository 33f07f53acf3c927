/*
 * Serializes a List of FileZip as a presence flag, the element count, and then each element as its
 * own flag followed by FileZipWrapper output when the element is non-null. UnPack reads the same
 * layout and puts null back in the slots flagged false. The restored list therefore has exactly
 * the written count and keeps element positions.
 */
using AKUZ.MessageObjects;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ListFileZipWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                var t = value as List<FileZip>;
                writer.Write(true);
                writer.Write(t.Count);
                // One FileZipWrapper instance is reused for every element.
                FileZipWrapper w = new FileZipWrapper();
                foreach (FileZip item in t)
                {
                    if (item != null)
                    {
                        writer.Write(true);
                        w.Pack(writer, item);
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
            if (reader.ReadBoolean())
            {
                var t = new List<FileZip>();                
                int cnt = reader.ReadInt32();
                FileZipWrapper w = new FileZipWrapper();
                for (int i = 0; i < cnt; i++)
                {
                    if (reader.ReadBoolean())
                    {
                        // The per-element flag has already been consumed here, before
                        // FileZipWrapper reads the element body.
                        t.Add(w.UnPack(reader) as FileZip);
                    }
                    else
                    {
                        t.Add(null);
                    }
                }
                return t;
            }
            else
            {
                return null;
            }
        }
    }
}
