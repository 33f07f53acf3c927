/*
 * Packs an AttachChildInfo by chaining other wrappers. The medical organization goes through
 * ChildbirthCertOrgInfoWrapper and the person through PersonInfoFullWrapper. Then come a flagged
 * ersNumber and a flagged, counted list of children, each child written by ChildWrapper. UnPack
 * creates the same wrappers in the same order, so each nested wrapper reads exactly the bytes its
 * counterpart wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class AttachChildInfoWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // A non-null value of another type throws InvalidCastException here, after the
                // leading true has already been written.
                AttachChildInfo info = (AttachChildInfo)value;

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                wrapper.Pack(writer, info.medicalOrganization);

                wrapper = new PersonInfoFullWrapper();
                wrapper.Pack(writer, info.personInfo);

                // BinaryWriter.Write(string) does not accept null, so every optional string is
                // preceded by a boolean that says whether it follows.
                if (info.ersNumber != null)
                {
                    writer.Write(true);
                    writer.Write(info.ersNumber);
                }
                else
                    writer.Write(false);

                if (info.children != null)
                {
                    writer.Write(true);
                    // The count comes first so the reader knows how many ChildWrapper records to
                    // consume. A null list writes only false and reads back as null, while an
                    // empty list reads back as an empty list.
                    writer.Write(info.children.Count);

                    wrapper = new ChildWrapper();
                    foreach (child chld in info.children)
                    {
                        wrapper.Pack(writer, chld);
                    }
                }
                else
                    writer.Write(false);
            }
            else
                writer.Write(false);
        }
		
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean() == true)
            {
                AttachChildInfo info = new AttachChildInfo();

                IBinarySerializableWrapper wrapper = new ChildbirthCertOrgInfoWrapper();
                info.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);

                wrapper = new PersonInfoFullWrapper();
                info.personInfo = (personInfoFull)wrapper.UnPack(reader);

                if (reader.ReadBoolean() == true)
                    info.ersNumber = reader.ReadString();

                if (reader.ReadBoolean() == true)
                {
                    info.children = new List<child>();
                    // A count of zero or below leaves the new list empty, because the loop does
                    // not run.
                    int c = reader.ReadInt32();

                    wrapper = new ChildWrapper();
                    for (int i = 0; i < c; i++)
                    {
                        child chld = (child)wrapper.UnPack(reader);

                        info.children.Add(chld);

                    }
                }

                return info;
            }
            return null;
        }
    }
}
