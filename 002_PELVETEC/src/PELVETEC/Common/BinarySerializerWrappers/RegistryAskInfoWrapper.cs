/*
 * Packs and unpacks a RegistryAskInfo. It writes a presence flag, then the medical organization
 * through ChildbirthCertOrgInfoWrapper, then ticketStatus as an Int32 and the begin and end dates
 * as ticks. UnPack reads the same order back.
 */
using System;
using AKUZ.Common.Messaging;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Обертка для RegistryAskInfo
    /// </summary>
    public class RegistryAskInfoWrapper : PriteTra.Common.IBinarySerializableWrapper
    {
        /// <summary>
        /// Запись данных
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        public void Pack(System.IO.BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                RegistryAskInfo v = (RegistryAskInfo)value;
                // No flag is written here for the organization; the nested wrapper handles its own
                // null case, so its output sits directly after the presence byte.
                new ChildbirthCertOrgInfoWrapper().Pack(writer, v.medicalOrganization);
                // ticketStatus and both dates are fixed-width and unflagged: 4 bytes plus 8 plus
                // 8. Dates keep only their ticks, so their kind is not preserved.
                writer.Write(v.ticketStatus);
                writer.Write(v.beginDate.Ticks);
                writer.Write(v.endDate.Ticks);
            }
            else
                writer.Write(false);
        }

        /// <summary>
        /// Чтение данных
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        public object UnPack(System.IO.BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                RegistryAskInfo v = new RegistryAskInfo();
                PriteTra.Common.IBinarySerializableWrapper wrapper;
                wrapper = new ChildbirthCertOrgInfoWrapper();
                v.medicalOrganization = (ChildbirthCertOrgInfo)wrapper.UnPack(reader);
                // These reads must stay after the organization read, because its length in the
                // stream depends on what the nested wrapper wrote.
                v.ticketStatus = reader.ReadInt32();
                v.beginDate = new DateTime(reader.ReadInt64());
                v.endDate = new DateTime(reader.ReadInt64());
                return v;
            }
            else
                return null;
        }
    }
}
