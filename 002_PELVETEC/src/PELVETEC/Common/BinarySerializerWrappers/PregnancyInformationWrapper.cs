/*
 * Packs and unpacks pregnancy information as a fixed sequence: a presence flag, two unflagged
 * fixed fields, an optional identifier string, and two optional dates stored as ticks. Two more
 * unflagged fields close the sequence. Fixed fields cost a set number of bytes each, and optional
 * ones cost a flag byte plus their value when present. UnPack mirrors Pack field by field, so a
 * change to one needs the same change to the other.
 */
using System;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class PregnancyInformationWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных о беременности
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.pregnancyInformation v = (AKUZ.Common.Messaging.pregnancyInformation)value;
                // isMultiplePregnancy is written as a one-byte bool and obstetricStatus as a
                // four-byte Int32, with no presence flags, matching ReadBoolean and ReadInt32 in
                // UnPack.
                writer.Write(v.isMultiplePregnancy);
                writer.Write(v.obstetricStatus);
                if (v.pregnancyWomanId != null)
                {
                    writer.Write(true);
                    writer.Write(v.pregnancyWomanId);
                }
                else
                    writer.Write(false);
                // Each nullable date becomes a false byte, or true plus eight tick bytes. Only the
                // ticks are kept, so the kind is Unspecified after reading.
                if (v.estimatedBirthDate.HasValue)
                {
                    writer.Write(true);
                    writer.Write(v.estimatedBirthDate.Value.Ticks);
                }
                else
                    writer.Write(false);
                if (v.abortionDate.HasValue)
                {
                    writer.Write(true);
                    writer.Write(v.abortionDate.Value.Ticks);
                }
                else
                    writer.Write(false);

                // The two trailing fields always follow the optional dates: an Int32 and then a
                // bool, read back in that order.
                writer.Write(v.pregnancyTimeOnCreateErs);
                writer.Write(v.pregn12wFlag);
            }
            else
                writer.Write(false);
        }

        /// <summary>
        /// Чтение данных о беременности
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.pregnancyInformation v = new AKUZ.Common.Messaging.pregnancyInformation();
                v.isMultiplePregnancy = reader.ReadBoolean();
                v.obstetricStatus = reader.ReadInt32();
                if (reader.ReadBoolean())
                    v.pregnancyWomanId = reader.ReadString();
                if (reader.ReadBoolean())
                    v.estimatedBirthDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean())
                    v.abortionDate = new DateTime(reader.ReadInt64());
                // These last reads only line up if the optional date flags above were read
                // correctly, because the tick bytes are present only when their flag is true.
                v.pregnancyTimeOnCreateErs = reader.ReadInt32();
                v.pregn12wFlag = reader.ReadBoolean();

                return v;
            }
            else
                return null;
        }
    }
}
