/*
 * Serializes an IdentifyingDocumentOpt into a fixed field sequence: outer presence flag, kind,
 * docNumber, docSerie, the issue date as ticks, docIssuer, noDataReason. Optional strings carry a
 * flag before their value, while kind and the date are always written. UnPack mirrors this order
 * exactly, so a change to one method must be made to the other.
 */
using AKUZ.Common.Messaging;
using PriteTra.Common;
using System;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class IdentifyingDocumentOptWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                IdentifyingDocumentOpt t = (IdentifyingDocumentOpt)value;
                // kind is written with no flag and read back with ReadInt32, so it occupies
                // exactly four bytes in the stream.
                writer.Write(t.kind);
                if (t.docNumber != null)
                {
                    writer.Write(true);
                    writer.Write(t.docNumber);
                }
                else
                {
                    writer.Write(false);
                }
                if (t.docSerie != null)
                {
                    writer.Write(true);
                    writer.Write(t.docSerie);
                }
                else
                {
                    writer.Write(false);
                }
                // Only Ticks are stored, so the DateTime built on read gets
                // DateTimeKind.Unspecified. A default date round-trips as 0 ticks, which is
                // DateTime.MinValue.
                writer.Write(t.docIssueDate.Ticks);
                if (t.docIssuer != null)
                {
                    writer.Write(true);
                    writer.Write(t.docIssuer);                
                }
                else
                {
                    writer.Write(false);
                }
                if (t.noDataReason != null)
                {
                    writer.Write(true);
                    writer.Write(t.noDataReason);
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

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                IdentifyingDocumentOpt t = new IdentifyingDocumentOpt();
                t.kind = reader.ReadInt32();
                if (reader.ReadBoolean())
                {
                    t.docNumber = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    t.docSerie = reader.ReadString();
                }
                t.docIssueDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean())
                {
                    t.docIssuer = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    t.noDataReason = reader.ReadString();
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
