/*
 * Packs and unpacks an optional residence address. The record holds a presence flag and two
 * independent optional strings, the address and a no-data reason, each behind its own flag. Both,
 * one or neither string may be present, and UnPack reads the flags in the same order Pack writes
 * them. Other wrappers, such as PersonInfoFullWrapper, call it and rely on its own false byte to
 * mark a null value.
 */
namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ResidenceAddressOptWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных о месте жительства
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                AKUZ.Common.Messaging.ResidenceAddressOpt v = (AKUZ.Common.Messaging.ResidenceAddressOpt)value;
                // Each string is written as a flag byte and then, if present, as BinaryWriter's
                // length-prefixed string. An empty string stays empty, while null writes only the
                // false byte.
                if (v.residenceAddress != null)
                {
                    writer.Write(true);
                    writer.Write(v.residenceAddress);
                }
                else
                    writer.Write(false);
                if (v.noDataReason != null)
                {
                    writer.Write(true);
                    writer.Write(v.noDataReason);
                }
                else
                    writer.Write(false);
            }
            else
                writer.Write(false);
        }

        /// <summary>
        /// Чтение данных о месте жительства
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                AKUZ.Common.Messaging.ResidenceAddressOpt v = new AKUZ.Common.Messaging.ResidenceAddressOpt();
                // When a flag is false the field is not assigned, so it keeps the new object's
                // default.
                if (reader.ReadBoolean())
                    v.residenceAddress = reader.ReadString();
                if (reader.ReadBoolean())
                    v.noDataReason = reader.ReadString();
                return v;
            }
            else
                return null;
        }
    }
}
