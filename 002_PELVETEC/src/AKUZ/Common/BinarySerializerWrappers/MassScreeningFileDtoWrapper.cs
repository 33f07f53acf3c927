/*
 * Serializes a MassScreeningFileDto as a presence flag followed by Snils, FIO, Birthdate, Address,
 * Sex and StudyDate in fixed order. Strings and the two nullable dates each get a flag before
 * their value, while Sex is always written as one byte. UnPack reads the same order and leaves
 * fields flagged false at the values the new object starts with. It returns null when the outer
 * flag is false.
 */
using AKUZ.Entities;
using PriteTra.Common;
using System;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class MassScreeningFileDtoWrapper: IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись объекта в поток
        /// </summary>
        /// <param name="writer">Поток, куда будет выполнена запись</param>
        /// <param name="value">Записываемый объект</param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // Because of the as cast, null and a value of another type both write just a false
            // flag.
            var t = value as MassScreeningFileDto;
            if (t != null)
            {
                writer.Write(true);
                if (t.Snils != null)
                {
                    writer.Write(true);
                    writer.Write(t.Snils);
                }
                else
                {
                    writer.Write(false);
                }
                if (t.FIO != null)
                {
                    writer.Write(true);
                    writer.Write(t.FIO);
                }
                else
                {
                    writer.Write(false);
                }
                // Birthdate is nullable. When present, only its Ticks are stored, so its
                // DateTimeKind becomes Unspecified on read.
                if (t.Birthdate != null)
                {
                    writer.Write(true);
                    writer.Write(t.Birthdate.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                if (t.Address != null)
                {
                    writer.Write(true);
                    writer.Write(t.Address);
                }
                else
                {
                    writer.Write(false);
                }
                // Sex is narrowed to a byte, so only enum values 0 to 255 round-trip unchanged.
                // For example, an underlying value of 256 is stored as 0 and read back as 0.
                writer.Write((byte)t.Sex);
                if (t.StudyDate != null)
                {
                    writer.Write(true);
                    writer.Write(t.StudyDate.Value.Ticks);                    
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

        /// <summary>
        /// Создание объекта из потока
        /// </summary>
        /// <param name="reader">Поток, из которого будет выполнено чтение</param>
        /// <returns>Объект, прочитанный из потока</returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            // t stays null when the outer flag is false, and that null is what the method returns.
            MassScreeningFileDto t = null;
            if (reader.ReadBoolean())
            {
                t = new MassScreeningFileDto();
                if (reader.ReadBoolean())
                {
                    t.Snils = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    t.FIO = reader.ReadString();
                }
                if (reader.ReadBoolean())
                {
                    t.Birthdate = new DateTime(reader.ReadInt64());
                }
                if (reader.ReadBoolean())
                {
                    t.Address = reader.ReadString();
                }                
                t.Sex = (MassScreeningFileDto.SexEnum)reader.ReadByte();
                if (reader.ReadBoolean())
                {
                    t.StudyDate = new DateTime(reader.ReadInt64());
                }
            }
            return t;
        }
    }
}
