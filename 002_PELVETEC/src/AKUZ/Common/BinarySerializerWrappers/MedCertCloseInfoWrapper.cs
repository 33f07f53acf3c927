/*
 * Serializes a MedCertCloseInfo as a presence flag followed by RefUri, MseResult and NextLnCode as
 * flagged strings, then OtherDate and ReturnDate as flagged tick counts, in that order. Every
 * field carries its own flag, so any subset may be null. UnPack reads the fields back in the same
 * sequence and assigns null explicitly for each false flag. The class has no access modifier, so
 * it is internal to its assembly.
 */
using System;
using AKUZ.Common.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    class MedCertCloseInfoWrapper : IBinarySerializableWrapper
    {
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                MedCertCloseInfo t = (MedCertCloseInfo)value;
                if (t.RefUri != null)
                {
                    writer.Write(true);
                    writer.Write(t.RefUri);
                }
                else
                {
                    writer.Write(false);
                }

                if (t.MseResult != null)
                {
                    writer.Write(true);
                    writer.Write(t.MseResult);
                }
                else
                {
                    writer.Write(false);
                }

                if (t.NextLnCode != null)
                {
                    writer.Write(true);
                    writer.Write(t.NextLnCode);
                }
                else
                {
                    writer.Write(false);
                }

                // OtherDate and ReturnDate are nullable, and .Value is read only after the null
                // check. Only Ticks are stored.
                if (t.OtherDate != null)
                {
                    writer.Write(true);
                    writer.Write(t.OtherDate.Value.Ticks);
                }
                else 
                {
                    writer.Write(false);
                }

                if (t.ReturnDate != null)
                {
                    writer.Write(true);
                    writer.Write(t.ReturnDate.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }                
            }
            else
            {
                // A null value writes one false byte and nothing else.
                writer.Write(false);
            }
        }

        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.MedCertCloseInfo t = new MedCertCloseInfo();
                if (reader.ReadBoolean())
                {
                    t.RefUri = reader.ReadString();
                }
                else
                {
                    t.RefUri = null;
                }

                if (reader.ReadBoolean())
                {
                    t.MseResult = reader.ReadString();
                }
                else
                {
                    t.MseResult = null;
                }

                if (reader.ReadBoolean())
                {
                    t.NextLnCode = reader.ReadString();
                }
                else
                {
                    t.NextLnCode = null;
                }

                if (reader.ReadBoolean())
                {
                    // ReadInt64 here depends on Pack having written the Ticks as a long right
                    // after a true flag. The rebuilt date has DateTimeKind.Unspecified.
                    t.OtherDate = new DateTime(reader.ReadInt64());
                }
                else
                {
                    t.OtherDate = null;
                }

                if (reader.ReadBoolean())
                {
                    t.ReturnDate = new DateTime(reader.ReadInt64());
                }
                else
                {
                    t.ReturnDate = null;
                }
                // All six flags have been consumed by this point, so the reader sits just after
                // this object.
                return t;
            }
            else
            {
                return null;
            }
        }
    }
}
