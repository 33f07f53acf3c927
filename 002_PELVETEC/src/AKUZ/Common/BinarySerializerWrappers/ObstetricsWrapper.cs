/*
 * Converts an Obstetrics object to and from bytes. Pack writes a presence byte, then
 * obstetricStatus, then an optional abortionDate as a flag followed by eight tick bytes. UnPack
 * reads them back in that order.
 */
using System;
using System.IO;

using AKUZ.Common.Messaging;

using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class ObstetricsWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                Obstetrics castedValue = (Obstetrics)value;
                #region obstetricStatus
                // obstetricStatus has no flag, and UnPack reads it with ReadInt32.
                writer.Write(castedValue.obstetricStatus);
                #endregion
                #region abortionDate
                if (castedValue.abortionDate.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.abortionDate.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
            }
            else
            {
                writer.Write(false);
            }
        }

        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                Obstetrics res = new Obstetrics();
                #region obstetricStatus
                res.obstetricStatus = reader.ReadInt32();
                #endregion
                #region abortionDate
                // When the flag is false, abortionDate is not assigned. When it is true, the date
                // comes back with Kind Unspecified.
                if (reader.ReadBoolean())
                {
                    res.abortionDate = new DateTime(reader.ReadInt64());
                }
                #endregion
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
