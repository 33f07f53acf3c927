/*
 * Converts a MedicalInsuranceOpt to and from bytes. Pack writes a presence byte, then an optional
 * insuranceNumber string, an optional beginDate stored as ticks and an optional noDataReason
 * string, each behind its own flag. UnPack reads them back in the same order.
 */
using System;
using System.IO;

using AKUZ.Common.Messaging;

using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    public class MedicalInsuranceOptWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                MedicalInsuranceOpt castedValue = (MedicalInsuranceOpt)value;
                #region insuranceNumber
                if (castedValue.insuranceNumber != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.insuranceNumber);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region beginDate
                // An empty beginDate takes 1 byte. A set one takes 9 bytes: the flag and the
                // eight-byte tick count.
                if (castedValue.beginDate.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.beginDate.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region noDataReason
                if (castedValue.noDataReason != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.noDataReason);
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

        /// <summary>
        /// Reads the layout from Pack. It returns null when the leading byte is false.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                MedicalInsuranceOpt res = new MedicalInsuranceOpt();
                #region insuranceNumber
                // When a flag is false the field is not assigned, so it keeps whatever the new
                // MedicalInsuranceOpt already holds.
                if (reader.ReadBoolean())
                {
                    res.insuranceNumber = reader.ReadString();
                }
                #endregion
                #region beginDate
                if (reader.ReadBoolean())
                {
                    res.beginDate = new DateTime(reader.ReadInt64());
                }
                #endregion
                #region noDataReason
                if (reader.ReadBoolean())
                {
                    res.noDataReason = reader.ReadString();
                }
                #endregion
                // The reader now sits just after noDataReason, or after its false flag.
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
