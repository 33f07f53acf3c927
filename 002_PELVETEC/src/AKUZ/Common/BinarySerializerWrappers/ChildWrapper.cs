/*
 * Writes a child record to a binary stream and reads it back in the same field order. The record
 * is a presence flag for the whole object, the birth date as ticks, five optional strings each
 * preceded by a bool flag, then three more dates as ticks. Pack and UnPack must stay in lockstep,
 * because the stream carries no field names. One added or reordered field shifts every later read.
 */
using System;
using PriteTra.Common;
using AKUZ.Entities;
using System.IO;
using AKUZ.Common;
using AKUZ.Messaging;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ChildWrapper : IBinarySerializableWrapper
    {
        #region IBinarySerializableWrapper Members

        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                // The cast throws InvalidCastException if a non-null value is not a child; null
                // was already handled by the single false flag.
                child obj = (child)value;

                // Dates are stored as raw Ticks, a signed 64-bit count, so the DateTimeKind is not
                // kept; UnPack rebuilds them with new DateTime(long), which gives Kind
                // Unspecified.
                writer.Write(obj.birthdate.Ticks);

                // Each optional string is a flag and then the value. For firstName "A" with the
                // other four strings null, the bytes after the birth date are true, "A", false,
                // false, false, false.
                if (obj.firstName != null)
                {
                    writer.Write(true);
                    writer.Write(obj.firstName);
                }
                else
                {
                    writer.Write(false);
                }

                if (obj.secondName != null)
                {
                    writer.Write(true);
                    writer.Write(obj.secondName);
                }
                else
                {
                    writer.Write(false);
                }

                if (obj.patronymic != null)
                {
                    writer.Write(true);
                    writer.Write(obj.patronymic);
                }
                else
                {
                    writer.Write(false);
                }

                if (obj.medicalInsuranceNumber != null)
                {
                    writer.Write(true);
                    writer.Write(obj.medicalInsuranceNumber);
                }
                else
                {
                    writer.Write(false);
                }

                if (obj.snils != null)
                {
                    writer.Write(true);
                    writer.Write(obj.snils);
                }
                else
                {
                    writer.Write(false);
                }

                // The three trailing dates carry no flags, so UnPack always reads exactly three
                // Int64 values after the strings.
                writer.Write(obj.watchBeginDate.Ticks);
                writer.Write(obj.watchEndDate.Ticks);
                writer.Write(obj.registerDate.Ticks);
            }
            else
                writer.Write(false);
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                child obj = new child();

                // Reads mirror Pack field by field; a string whose flag is false is simply not
                // assigned on the new child.
                obj.birthdate = new DateTime(reader.ReadInt64());

                if (reader.ReadBoolean())
                {
                    obj.firstName = reader.ReadString();
                }

                if (reader.ReadBoolean())
                {
                    obj.secondName = reader.ReadString();
                }

                if (reader.ReadBoolean())
                {
                    obj.patronymic = reader.ReadString();
                }

                if (reader.ReadBoolean())
                {
                    obj.medicalInsuranceNumber = reader.ReadString();
                }

                if (reader.ReadBoolean())
                {
                    obj.snils = reader.ReadString();
                }

                obj.watchBeginDate = new DateTime(reader.ReadInt64());
                obj.watchEndDate = new DateTime(reader.ReadInt64());
                obj.registerDate = new DateTime(reader.ReadInt64());

                return (object)obj;
            }
            else
                return null;
        }

        #endregion
    }
}
