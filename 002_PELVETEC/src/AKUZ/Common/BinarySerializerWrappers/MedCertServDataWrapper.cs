/*
 * Converts a MedCertServData item to and from bytes. MedCertInfoWrapper uses it for each entry of
 * its ServDatas list. Pack writes a presence byte, the two service dates, then the optional
 * strings and the nullable Birthday, each behind its own flag. UnPack reads everything back in the
 * same order. Because the presence byte is per item, a list can hold null entries and still
 * round-trip with its length unchanged.
 */
using System;
using PriteTra.Common;
using AKUZ.Common.Messaging;
using System.IO;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Keeps no state, so MedCertInfoWrapper reuses a single instance for every list item.
    /// </summary>
    class MedCertServDataWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes one item. A null item is a single false byte.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                MedCertServData castedValue = (MedCertServData)value;
                #region ServDt1
                // ServDt1 and ServDt2 are plain DateTimes with no flag, taking eight bytes each.
                writer.Write(castedValue.ServDt1.Ticks);
                #endregion
                #region ServDt2
                writer.Write(castedValue.ServDt2.Ticks);
                #endregion
                #region Surname
                // The optional strings each cost 1 byte when null, or a true byte plus the
                // length-prefixed UTF-8 string when set.
                if (castedValue.Surname != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Surname);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Name
                if (castedValue.Name != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Name);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Patronymic
                if (castedValue.Patronymic != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Patronymic);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Birthday
                // Birthday is nullable here, unlike ServDt1 and ServDt2. It takes 1 byte when
                // empty and 9 bytes when set.
                if (castedValue.Birthday.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Birthday.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Snils
                if (castedValue.Snils != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Snils);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region TreatmentType
                if (castedValue.TreatmentType != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.TreatmentType);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Diagnos
                if (castedValue.Diagnos != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Diagnos);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region ServRelationCode
                if (castedValue.ServRelationCode != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.ServRelationCode);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Reason1
                if (castedValue.Reason1 != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Reason1);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
            }
            else
            {
                // For a null item, this byte is everything written.
                writer.Write(false);
            }
        }

        /// <summary>
        /// Reads one item in the order Pack wrote it. It returns null for a false leading byte.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                MedCertServData res = new MedCertServData();
                #region ServDt1
                // The first sixteen bytes after the presence flag are the two tick counts, read
                // back as DateTime values whose Kind is Unspecified.
                res.ServDt1 = new DateTime(reader.ReadInt64());
                #endregion
                #region ServDt2
                res.ServDt2 = new DateTime(reader.ReadInt64());
                #endregion
                #region Surname
                if (reader.ReadBoolean())
                {
                    res.Surname = reader.ReadString();
                }
                else
                {
                    res.Surname = null;
                }
                #endregion
                #region Name
                if (reader.ReadBoolean())
                {
                    res.Name = reader.ReadString();
                }
                else
                {
                    res.Name = null;
                }
                #endregion
                #region Patronymic
                if (reader.ReadBoolean())
                {
                    res.Patronymic = reader.ReadString();
                }
                else
                {
                    res.Patronymic = null;
                }
                #endregion
                #region Birthday
                // The eight tick bytes are read only when the flag is true. Otherwise Birthday is
                // set to null.
                if (reader.ReadBoolean())
                {
                    res.Birthday = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.Birthday = null;
                }
                #endregion
                #region Snils
                if (reader.ReadBoolean())
                {
                    res.Snils = reader.ReadString();
                }
                else
                {
                    res.Snils = null;
                }
                #endregion
                #region TreatmentType
                if (reader.ReadBoolean())
                {
                    res.TreatmentType = reader.ReadString();
                }
                else
                {
                    res.TreatmentType = null;
                }
                #endregion
                #region Diagnos
                if (reader.ReadBoolean())
                {
                    res.Diagnos = reader.ReadString();
                }
                else
                {
                    res.Diagnos = null;
                }
                #endregion
                #region ServRelationCode
                if (reader.ReadBoolean())
                {
                    res.ServRelationCode = reader.ReadString();
                }
                else
                {
                    res.ServRelationCode = null;
                }
                #endregion
                #region Reason1
                if (reader.ReadBoolean())
                {
                    res.Reason1 = reader.ReadString();
                }
                else
                {
                    res.Reason1 = null;
                }
                #endregion
                // The reader is left just past Reason1, so the next list item can be read straight
                // away.
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
