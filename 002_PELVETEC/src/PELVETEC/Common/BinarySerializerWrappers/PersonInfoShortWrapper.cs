/*
 * Packs and unpacks a short person record. The record holds a presence flag, the birth date as
 * ticks, two optional names and an optional integer noDataReason, with each optional item behind
 * its own boolean flag. UnPack reads exactly the sequence Pack writes, so the two must change
 * together. PersonWrapper picks this wrapper when the person is a personInfoShort.
 */
using System;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class PersonInfoShortWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных краткого личных данных
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.personInfoShort v = (AKUZ.Common.Messaging.personInfoShort)value;
                // The birth date is not optional here: its eight tick bytes always follow the
                // presence flag, so UnPack reads them unconditionally.
                writer.Write(v.birthDate.Ticks);
                if (v.firstName != null)
                {
                    writer.Write(true);
                    writer.Write(v.firstName);
                }
                else
                    writer.Write(false);
                if (v.secondName != null)
                {
                    writer.Write(true);
                    writer.Write(v.secondName);
                }
                else
                    writer.Write(false);
                // noDataReason is a nullable int. Empty gives one false byte; a value gives true
                // followed by four little-endian bytes, so a value of 3 writes 01 03 00 00 00.
                if (v.noDataReason.HasValue)
                {
                    writer.Write(true);
                    writer.Write(v.noDataReason.Value);
                }
                else
                    writer.Write(false);
            }
            else
                writer.Write(false);
        }

        /// <summary>
        /// Чтение данных краткого личных данных
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.personInfoShort v = new AKUZ.Common.Messaging.personInfoShort();
                // When a flag is false nothing is assigned, so the absent names and reason keep
                // whatever the new personInfoShort starts with.
                v.birthDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean())
                    v.firstName = reader.ReadString();
                if (reader.ReadBoolean())
                    v.secondName = reader.ReadString();
                if (reader.ReadBoolean())
                    v.noDataReason = reader.ReadInt32();
                return v;
            }
            else
                return null;
        }
    }
}
