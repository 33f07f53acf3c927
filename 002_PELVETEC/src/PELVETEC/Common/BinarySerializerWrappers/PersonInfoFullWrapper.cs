/*
 * Turns a full person record into a flat binary stream for the PriteTra binary serializer and
 * reads it back. Pack writes a presence flag, then the birth date as ticks, then three optional
 * name strings, each behind its own flag. It then hands four compound fields to their nested
 * wrappers in a fixed order, and UnPack reads the same sequence back. The two methods must change
 * together: adding, dropping or reordering a field in only one of them shifts every later read.
 */
using System;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class PersonInfoFullWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных полного личных данных
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            // A null value becomes a single false byte, and UnPack turns that byte back into null,
            // so callers can pass a missing record straight through.
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.personInfoFull v = (AKUZ.Common.Messaging.personInfoFull)value;
                // Only Ticks is stored, as an Int64, so the DateTimeKind is not kept. The value
                // rebuilt by new DateTime(ticks) in UnPack always has Unspecified kind.
                writer.Write(v.birthDate.Ticks);
                // Each optional string costs one flag byte, plus BinaryWriter's length-prefixed
                // string when present. A null name therefore takes one byte, while an empty string
                // is written with flag true and length 0, and it reads back as empty rather than
                // null.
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
                if (v.patronymic != null)
                {
                    writer.Write(true);
                    writer.Write(v.patronymic);
                }
                else
                    writer.Write(false);
                // Прочие поля, в том числе составные, начиная с MedicalInsuranceOpt
                new MedicalInsuranceOptWrapper().Pack(writer, v.medicalInsurance);
                // These nested wrappers get the field as it is, and no flag is written here. Any
                // null marker has to come from the nested wrapper itself, as
                // ResidenceAddressOptWrapper writes its own false byte for null.
                new SnilsOptWrapper().Pack(writer, v.snils);
                new IdentifyingDocumentOptWrapper().Pack(writer, v.identifyingDocument);
                new ResidenceAddressOptWrapper().Pack(writer, v.residenceAddress);
            }
            else
                writer.Write(false);
        }


        /// <summary>
        /// Чтение данных полного личных данных
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.personInfoFull v = new AKUZ.Common.Messaging.personInfoFull();
                // Reads follow Pack's order exactly: ticks, then the three flagged names, then
                // medical insurance, snils, identifying document and residence address.
                v.birthDate = new DateTime(reader.ReadInt64());
                if (reader.ReadBoolean())
                    v.firstName = reader.ReadString();
                if (reader.ReadBoolean())
                    v.secondName = reader.ReadString();
                if (reader.ReadBoolean())
                    v.patronymic = reader.ReadString();

                // Прочие поля, в том числе составные, начиная с MedicalInsuranceOpt
                PriteTra.Common.IBinarySerializableWrapper wrapper = new MedicalInsuranceOptWrapper();
                // Each nested result is cast to its expected type, and a null result passes
                // through the cast unchanged.
                v.medicalInsurance = (AKUZ.Common.Messaging.MedicalInsuranceOpt)wrapper.UnPack(reader);

                wrapper = new SnilsOptWrapper();
                v.snils = (AKUZ.Common.Messaging.SnilsOpt)wrapper.UnPack(reader);

                wrapper = new IdentifyingDocumentOptWrapper();
                v.identifyingDocument = (AKUZ.Common.Messaging.IdentifyingDocumentOpt)wrapper.UnPack(reader);

                wrapper = new ResidenceAddressOptWrapper();
                v.residenceAddress = (AKUZ.Common.Messaging.ResidenceAddressOpt)wrapper.UnPack(reader);

                return v;
            }
            else
                return null;
        }
    }
}
