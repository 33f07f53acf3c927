/*
 * Converts a MedCertProlongationInfo to and from bytes. Pack writes a presence byte, then RefUri,
 * the From and To dates, DocSpec and DocFio, in that order. UnPack reads them back in the same
 * order. The optional strings carry a flag byte, while the two dates are always written as
 * eight-byte tick counts.
 */
using System;
using PriteTra.Common;
using AKUZ.Common.Messaging;
using System.IO;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Has no fields, so one instance can be reused for any number of values.
    /// </summary>
    class MedCertProlongationInfoWrapper : IBinarySerializableWrapper
    {
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null)
            {
                writer.Write(true);
                MedCertProlongationInfo castedValue = (MedCertProlongationInfo)value;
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
                #region From
                // From and To have no presence flag. Each takes eight bytes even when it holds
                // default(DateTime), and its Kind is lost.
                writer.Write(castedValue.From.Ticks);
                #endregion
                #region To
                writer.Write(castedValue.To.Ticks);
                #endregion
                #region DocSpec
                if (castedValue.DocSpec != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.DocSpec);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region DocFio
                if (castedValue.DocFio != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.DocFio);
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
        /// Reads the layout written by Pack. It returns null when the leading byte is false.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean())
            {
                MedCertProlongationInfo res = new MedCertProlongationInfo();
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
                #region From
                // From must be read before To to match the write order, because both are bare
                // eight-byte values that nothing else tells apart.
                res.From = new DateTime(reader.ReadInt64());
                #endregion
                #region To
                res.To = new DateTime(reader.ReadInt64());
                #endregion
                #region DocSpec
                if (reader.ReadBoolean())
                {
                    res.DocSpec = reader.ReadString();
                }
                else
                {
                    res.DocSpec = null;
                }
                #endregion
                #region DocFio
                if (reader.ReadBoolean())
                {
                    res.DocFio = reader.ReadString();
                }
                else
                {
                    res.DocFio = null;
                }
                #endregion
                // Every field has been assigned at this point, with absent strings set explicitly
                // to null.
                return res;
            }
            else
            {
                return null;
            }
        }
    }
}
