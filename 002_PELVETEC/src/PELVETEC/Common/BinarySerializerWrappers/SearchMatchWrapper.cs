/*
 * Packs and unpacks a search match. The data is a presence flag, an optional EmdrID, a version
 * with its specified flag, an optional LocalUid and two dates written through the general PriteTra
 * BinarySerializer. An optional DocKind and an IsSemd flag close the record. The dates use
 * PackObject and UnpackObject, so they carry whatever encoding that serializer adds, while the
 * remaining fields use plain BinaryWriter calls. Pack and UnPack must keep the same field order.
 */
using System;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class SearchMatchWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // The value is cast with as, so a null value or one of another type is written the
            // same way, as a single false byte.
            AKUZ.Messaging.SearchMatch info =
                value as AKUZ.Messaging.SearchMatch;
            if (info != null)
            {
                writer.Write(true);
                //Ref
                if (info.EmdrID != null)
                {
                    writer.Write(true);
                    writer.Write(info.EmdrID);
                }
                else
                {
                    writer.Write(false);
                }
                // Version is written unconditionally as an Int32, followed by
                // VersionFieldSpecified. UnPack reads both in that order whatever the flag says.
                writer.Write(info.Version);
                writer.Write(info.VersionFieldSpecified);
                if (info.LocalUid != null)
                {
                    writer.Write(true);
                    writer.Write(info.LocalUid);
                }
                else
                {
                    writer.Write(false);
                }

                // Both dates go through PackObject, and UnPack must call UnpackObject at the same
                // position to consume exactly what was written here.
                PriteTra.Common.BinarySerializer.PackObject(writer, info.RegistrationDate);
                PriteTra.Common.BinarySerializer.PackObject(writer, info.StoreTillDate);

                if (info.DocKind != null)
                {
                    writer.Write(true);
                    writer.Write(info.DocKind);
                }
                else
                {
                    writer.Write(false);
                }

                writer.Write(info.IsSemd);
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean()) //notNilFlag
            {
                AKUZ.Messaging.SearchMatch info =
                    new AKUZ.Messaging.SearchMatch();
                //Ref
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.EmdrID = reader.ReadString();
                }
                info.Version = reader.ReadInt32();
                info.VersionFieldSpecified = reader.ReadBoolean();
                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.LocalUid = reader.ReadString();
                }

                info.RegistrationDate = (DateTime)PriteTra.Common.BinarySerializer.UnpackObject(reader);
                // StoreTillDate accepts a null result from UnpackObject and stores null; a
                // non-null result is unboxed to DateTime.
                object tillDate = PriteTra.Common.BinarySerializer.UnpackObject(reader);
                if (tillDate != null)
                {
                    info.StoreTillDate = (DateTime)tillDate;
                }
                else
                {
                    info.StoreTillDate = null;
                }


                if (reader.ReadBoolean()) //notNilFlag
                {
                    info.DocKind = reader.ReadString();
                }
                // IsSemd is the last byte of the record, so any field added later must go before
                // or after it in both methods alike.
                info.IsSemd = reader.ReadBoolean();

                return info;
            }
            else
            {
                return null;

            }

        }
    }
}
