/*
 * Converts a MedCertViolationInfo to and from bytes. Pack writes a presence byte, the optional
 * RefUri and BreachCode strings, and then BreachDate as eight tick bytes. UnPack reads them back
 * in that order. MedCertInfoWrapper calls it after writing its own flag for the field.
 */
using System;
using PriteTra.Common;
using AKUZ.Common.Messaging;
using System.IO;

namespace AKUZ.Common.BinarySerializerWrappers
{
    class MedCertViolationInfoWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                MedCertViolationInfo castedValue = (MedCertViolationInfo)value;
                #region RefUri
                if (castedValue.RefUri != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.RefUri);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region BreachCode
                if (castedValue.BreachCode != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.BreachCode);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region BreachDate
                // BreachDate is a plain DateTime with no flag, so it always takes eight bytes.
                writer.Write(castedValue.BreachDate.Ticks);
                #endregion
            }
            else
            {
                writer.Write(false);
            }
        }

        /// <summary>
        /// Reads the layout from Pack. A false leading byte returns null without reading further.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                MedCertViolationInfo res = new MedCertViolationInfo();
                #region RefUri
                if (reader.ReadBoolean())
                {
                    res.RefUri = reader.ReadString();
                }
                else
                {
                    res.RefUri = null;
                }
                #endregion
                #region BreachCode
                if (reader.ReadBoolean())
                {
                    res.BreachCode = reader.ReadString();
                }
                else
                {
                    res.BreachCode = null;
                }
                #endregion
                #region BreachDate
                // BreachDate is read last, after the two string flags. Its Kind comes back as
                // Unspecified.
                res.BreachDate = new DateTime(reader.ReadInt64());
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
