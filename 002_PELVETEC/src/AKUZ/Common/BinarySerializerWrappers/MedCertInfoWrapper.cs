/*
 * Converts a MedCertInfo object to and from a compact binary form using BinaryWriter and
 * BinaryReader. Pack writes a presence byte and then each field in a fixed order. UnPack must read
 * the fields back in exactly that order. Nested objects and the ServDatas list are handed to other
 * wrappers in the same namespace, and those wrappers append their own bytes to the same stream.
 * Adding, removing or reordering a field means changing both methods at the same position.
 * Otherwise every later read lands on the wrong bytes, and data written in the old layout no
 * longer decodes.
 */
using AKUZ.Common.Messaging;
using PriteTra.Common;
using System;
using System.Collections.Generic;
using System.IO;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Has no state of its own, so one instance can pack and unpack any number of MedCertInfo
    /// values.
    /// </summary>
    class MedCertInfoWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes value into writer as a flat byte sequence. A null reference-type field costs one
        /// false byte. A present one costs a true byte plus its own encoding. Value-type fields are
        /// written without any presence byte.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            // A null value produces a single false byte, and UnPack turns that back into null.
            if (value != null)
            {
                // The leading true byte tells UnPack that a MedCertInfo body follows.
                writer.Write(true);
                // The direct cast throws InvalidCastException when value is not a MedCertInfo, and
                // nothing past the leading true byte has been written at that point.
                MedCertInfo castedValue = (MedCertInfo)value;
                #region Unconditional
                // Unconditional has no presence flag, and UnPack reads it back with ReadBoolean as
                // one byte.
                writer.Write(castedValue.Unconditional);
                #endregion
                #region RefUri
                // Each optional string uses the same pattern: a flag byte, then the string only
                // when it is not null. For example, a null RefUri takes 1 byte, while "abc" takes
                // 5 bytes: the true flag, a one-byte length prefix of 3, and three UTF-8 bytes.
                if (castedValue.RefUri != null)
                {
                    writer.Write(true);
                    // BinaryWriter.Write(string) writes the string's byte length as a 7-bit
                    // encoded prefix before its UTF-8 bytes, and ReadString relies on that prefix.
                    writer.Write(castedValue.RefUri);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region FssHash
                if (castedValue.FssHash != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.FssHash);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region OGRN
                if (castedValue.OGRN != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.OGRN);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Author
                if (castedValue.Author != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Author);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Email
                if (castedValue.Email != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Email);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region Phone
                if (castedValue.Phone != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.Phone);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region SNILS
                if (castedValue.SNILS != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.SNILS);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region SURNAME
                // SURNAME, NAME and PATRONIMIC follow each other in this order. UnPack reads them
                // back in the same order, so swapping two of them on one side only would silently
                // exchange their values.
                if (castedValue.SURNAME != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.SURNAME);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region NAME
                if (castedValue.NAME != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.NAME);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region PATRONIMIC
                if (castedValue.PATRONIMIC != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.PATRONIMIC);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region LN_CODE
                if (castedValue.LN_CODE != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.LN_CODE);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region PREV_LN_CODE
                if (castedValue.PREV_LN_CODE != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.PREV_LN_CODE);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region IN_REPLACE_CODE
                if (castedValue.IN_REPLACE_CODE != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.IN_REPLACE_CODE);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region PRIMARY_FLAG
                // PRIMARY_FLAG, DUPLICATE_FLAG and WRITTEN_AGGREMENT are written with no presence
                // flag. UnPack reads each back with ReadInt32, so they occupy four bytes apiece.
                writer.Write(castedValue.PRIMARY_FLAG);
                #endregion
                #region DUPLICATE_FLAG
                writer.Write(castedValue.DUPLICATE_FLAG);
                #endregion
                #region WRITTEN_AGGREMENT
                writer.Write(castedValue.WRITTEN_AGGREMENT);
                #endregion
                #region LN_DATE
                // Only the Ticks count is stored, as eight bytes. DateTime.Kind is not stored and
                // comes back as Unspecified after UnPack.
                writer.Write(castedValue.LN_DATE.Ticks);
                #endregion
                #region LPU_NAME
                // The three LPU strings sit between LN_DATE and BIRTHDAY. Their position in the
                // stream matters as much as their content.
                if (castedValue.LPU_NAME != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.LPU_NAME);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region LPU_ADDRESS
                if (castedValue.LPU_ADDRESS != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.LPU_ADDRESS);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region LPU_OGRN
                if (castedValue.LPU_OGRN != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.LPU_OGRN);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region BIRTHDAY
                // BIRTHDAY is a plain DateTime here, so it is always written as eight tick bytes
                // even when it holds its default value.
                writer.Write(castedValue.BIRTHDAY.Ticks);
                #endregion
                #region GENDER
                // GENDER has no presence flag, and UnPack reads it back with ReadInt32.
                writer.Write(castedValue.GENDER);
                #endregion
                #region REASON1
                if (castedValue.REASON1 != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.REASON1);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region REASON2
                if (castedValue.REASON2 != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.REASON2);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region DIAGNOS
                if (castedValue.DIAGNOS != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.DIAGNOS);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region VOUCHER_NO
                if (castedValue.VOUCHER_NO != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.VOUCHER_NO);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region VOUCHER_OGRN
                if (castedValue.VOUCHER_OGRN != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.VOUCHER_OGRN);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region DATE1
                // A nullable date takes 1 byte when empty and 9 bytes when set: a true flag
                // followed by the eight-byte tick count.
                if (castedValue.DATE1.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.DATE1.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region DATE2
                if (castedValue.DATE2.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.DATE2.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region PREGN12W_FLAG
                // PREGN12W_FLAG is a nullable number. It takes 1 byte when empty, and when set it
                // takes the flag plus the value, which UnPack reads with ReadInt32.
                if (castedValue.PREGN12W_FLAG.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.PREGN12W_FLAG.Value);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region HOSPITAL_DT1
                if (castedValue.HOSPITAL_DT1.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.HOSPITAL_DT1.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region HOSPITAL_DT2
                if (castedValue.HOSPITAL_DT2.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.HOSPITAL_DT2.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region LN_STATE
                // LN_STATE is a string placed between the HOSPITAL and MSE dates. It follows the
                // string pattern even though its neighbours are dates.
                if (castedValue.LN_STATE != null)
                {
                    writer.Write(true);
                    writer.Write(castedValue.LN_STATE);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region MSE_DT1
                if (castedValue.MSE_DT1.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.MSE_DT1.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region MSE_DT2
                if (castedValue.MSE_DT2.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.MSE_DT2.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region MSE_DT3
                if (castedValue.MSE_DT3.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.MSE_DT3.Value.Ticks);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region MSE_INVALID_GROUP
                // MSE_INVALID_GROUP and MSE_INVALID_LOSS use the same flag-then-value pattern as
                // PREGN12W_FLAG, and UnPack reads each value with ReadInt32.
                if (castedValue.MSE_INVALID_GROUP.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.MSE_INVALID_GROUP.Value);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region MSE_INVALID_LOSS
                if (castedValue.MSE_INVALID_LOSS.HasValue)
                {
                    writer.Write(true);
                    writer.Write(castedValue.MSE_INVALID_LOSS.Value);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region CloseInfo
                // Nested objects get an outer presence flag here, and then the nested wrapper
                // writes its own bytes.
                if (castedValue.CloseInfo != null)
                {
                    writer.Write(true);
                    // A new wrapper is created per field. The wrapper classes shown here keep no
                    // state, so reuse would not change the output.
                    MedCertCloseInfoWrapper bw = new MedCertCloseInfoWrapper();
                    bw.Pack(writer, castedValue.CloseInfo);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region ViolationInfo
                // MedCertViolationInfoWrapper writes its own leading true byte, so a present
                // ViolationInfo starts with two true bytes. For example, with RefUri and
                // BreachCode null, it takes 1 + 1 + 1 + 1 + 8 = 12 bytes.
                if (castedValue.ViolationInfo != null)
                {
                    writer.Write(true);
                    MedCertViolationInfoWrapper bw = new MedCertViolationInfoWrapper();
                    bw.Pack(writer, castedValue.ViolationInfo);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region FirstProlongation
                // The three prolongations share one wrapper type and are told apart only by their
                // order in the stream: First, then Second, then Third.
                if (castedValue.FirstProlongation != null)
                {
                    writer.Write(true);
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    bw.Pack(writer, castedValue.FirstProlongation);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region SecondProlongation
                if (castedValue.SecondProlongation != null)
                {
                    writer.Write(true);
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    bw.Pack(writer, castedValue.SecondProlongation);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region ThirdProlongation
                if (castedValue.ThirdProlongation != null)
                {
                    writer.Write(true);
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    bw.Pack(writer, castedValue.ThirdProlongation);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region ServDatas
                // The list is written as a presence flag, then the item count, then each item in
                // enumeration order.
                if (castedValue.ServDatas != null)
                {
                    writer.Write(true);
                    // Count is written as a four-byte Int32. For example, two items give the flag
                    // byte, the bytes 02 00 00 00, and then the two packed items.
                    writer.Write(castedValue.ServDatas.Count);
                    MedCertServDataWrapper bw = new MedCertServDataWrapper();
                    // MedCertServDataWrapper writes a presence byte for each item. A null entry in
                    // the list therefore becomes a single false byte and is restored as a null
                    // entry.
                    foreach (MedCertServData item in castedValue.ServDatas)
                        bw.Pack(writer, item);
                }
                else
                {
                    writer.Write(false);
                }

                #endregion
            }
            else
            {
                // This is the whole output for a null value.
                writer.Write(false);
            }
        }

        /// <summary>
        /// Rebuilds a MedCertInfo by reading exactly the sequence Pack produced. It returns null
        /// when the leading byte is false. A stream that ends early makes a BinaryReader read throw
        /// EndOfStreamException.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            // Reads the leading presence byte written by Pack.
            if (reader.ReadBoolean())
            {
                // The object is created first and then filled field by field, in Pack's order.
                MedCertInfo res = new MedCertInfo();
                #region Unconditional
                res.Unconditional = reader.ReadBoolean();
                #endregion
                #region RefUri
                // A false flag means Pack saw a null string, so nothing more is read for this
                // field.
                if (reader.ReadBoolean())
                {
                    res.RefUri = reader.ReadString();
                }
                else
                {
                    // The explicit null overwrites anything the MedCertInfo constructor may have
                    // set.
                    res.RefUri = null;
                }
                #endregion
                #region FssHash
                if (reader.ReadBoolean())
                {
                    res.FssHash = reader.ReadString();
                }
                else
                {
                    res.FssHash = null;
                }
                #endregion
                #region OGRN
                if (reader.ReadBoolean())
                {
                    res.OGRN = reader.ReadString();
                }
                else
                {
                    res.OGRN = null;
                }
                #endregion
                #region Author
                if (reader.ReadBoolean())
                {
                    res.Author = reader.ReadString();
                }
                else
                {
                    res.Author = null;
                }
                #endregion
                #region Email
                if (reader.ReadBoolean())
                {
                    res.Email = reader.ReadString();
                }
                else
                {
                    res.Email = null;
                }
                #endregion
                #region Phone
                if (reader.ReadBoolean())
                {
                    res.Phone = reader.ReadString();
                }
                else
                {
                    res.Phone = null;
                }
                #endregion
                #region SNILS
                if (reader.ReadBoolean())
                {
                    res.SNILS = reader.ReadString();
                }
                else
                {
                    res.SNILS = null;
                }
                #endregion
                #region SURNAME
                if (reader.ReadBoolean())
                {
                    res.SURNAME = reader.ReadString();
                }
                else
                {
                    res.SURNAME = null;
                }
                #endregion
                #region NAME
                if (reader.ReadBoolean())
                {
                    res.NAME = reader.ReadString();
                }
                else
                {
                    res.NAME = null;
                }
                #endregion
                #region PATRONIMIC
                if (reader.ReadBoolean())
                {
                    res.PATRONIMIC = reader.ReadString();
                }
                else
                {
                    res.PATRONIMIC = null;
                }
                #endregion
                #region LN_CODE
                if (reader.ReadBoolean())
                {
                    res.LN_CODE = reader.ReadString();
                }
                else
                {
                    res.LN_CODE = null;
                }
                #endregion
                #region PREV_LN_CODE
                if (reader.ReadBoolean())
                {
                    res.PREV_LN_CODE = reader.ReadString();
                }
                else
                {
                    res.PREV_LN_CODE = null;
                }
                #endregion
                #region IN_REPLACE_CODE
                if (reader.ReadBoolean())
                {
                    res.IN_REPLACE_CODE = reader.ReadString();
                }
                else
                {
                    res.IN_REPLACE_CODE = null;
                }
                #endregion
                #region PRIMARY_FLAG
                // The three flag numbers are read with ReadInt32, four bytes each, matching their
                // unflagged writes in Pack.
                res.PRIMARY_FLAG = reader.ReadInt32();
                #endregion
                #region DUPLICATE_FLAG
                res.DUPLICATE_FLAG = reader.ReadInt32();
                #endregion
                #region WRITTEN_AGGREMENT
                res.WRITTEN_AGGREMENT = reader.ReadInt32();
                #endregion
                #region LN_DATE
                // new DateTime throws ArgumentOutOfRangeException if the eight bytes do not form a
                // valid tick count, which happens when the stream is out of step with Pack's
                // layout.
                res.LN_DATE = new DateTime(reader.ReadInt64());
                #endregion
                #region LPU_NAME
                if (reader.ReadBoolean())
                {
                    res.LPU_NAME = reader.ReadString();
                }
                else
                {
                    res.LPU_NAME = null;
                }
                #endregion
                #region LPU_ADDRESS
                if (reader.ReadBoolean())
                {
                    res.LPU_ADDRESS = reader.ReadString();
                }
                else
                {
                    res.LPU_ADDRESS = null;
                }
                #endregion
                #region LPU_OGRN
                if (reader.ReadBoolean())
                {
                    res.LPU_OGRN = reader.ReadString();
                }
                else
                {
                    res.LPU_OGRN = null;
                }
                #endregion
                #region BIRTHDAY
                // BIRTHDAY comes right after the three LPU strings, just as in Pack.
                res.BIRTHDAY = new DateTime(reader.ReadInt64());
                #endregion
                #region GENDER
                res.GENDER = reader.ReadInt32();
                #endregion
                #region REASON1
                if (reader.ReadBoolean())
                {
                    res.REASON1 = reader.ReadString();
                }
                else
                {
                    res.REASON1 = null;
                }
                #endregion
                #region REASON2
                if (reader.ReadBoolean())
                {
                    res.REASON2 = reader.ReadString();
                }
                else
                {
                    res.REASON2 = null;
                }
                #endregion
                #region DIAGNOS
                if (reader.ReadBoolean())
                {
                    res.DIAGNOS = reader.ReadString();
                }
                else
                {
                    res.DIAGNOS = null;
                }
                #endregion
                #region VOUCHER_NO
                if (reader.ReadBoolean())
                {
                    res.VOUCHER_NO = reader.ReadString();
                }
                else
                {
                    res.VOUCHER_NO = null;
                }
                #endregion
                #region VOUCHER_OGRN
                if (reader.ReadBoolean())
                {
                    res.VOUCHER_OGRN = reader.ReadString();
                }
                else
                {
                    res.VOUCHER_OGRN = null;
                }
                #endregion
                #region DATE1
                // A nullable date reads its flag first and reads the eight tick bytes only when
                // the flag is true.
                if (reader.ReadBoolean())
                {
                    res.DATE1 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.DATE1 = null;
                }
                #endregion
                #region DATE2
                if (reader.ReadBoolean())
                {
                    res.DATE2 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.DATE2 = null;
                }
                #endregion
                #region PREGN12W_FLAG
                // The nullable numbers are read with ReadInt32 after their flags.
                if (reader.ReadBoolean())
                {
                    res.PREGN12W_FLAG = reader.ReadInt32();
                }
                else
                {
                    res.PREGN12W_FLAG = null;
                }
                #endregion
                #region HOSPITAL_DT1
                if (reader.ReadBoolean())
                {
                    res.HOSPITAL_DT1 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.HOSPITAL_DT1 = null;
                }
                #endregion
                #region HOSPITAL_DT2
                if (reader.ReadBoolean())
                {
                    res.HOSPITAL_DT2 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.HOSPITAL_DT2 = null;
                }
                #endregion
                #region LN_STATE
                if (reader.ReadBoolean())
                {
                    res.LN_STATE = reader.ReadString();
                }
                else
                {
                    res.LN_STATE = null;
                }
                #endregion
                #region MSE_DT1
                if (reader.ReadBoolean())
                {
                    res.MSE_DT1 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.MSE_DT1 = null;
                }
                #endregion
                #region MSE_DT2
                if (reader.ReadBoolean())
                {
                    res.MSE_DT2 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.MSE_DT2 = null;
                }
                #endregion
                #region MSE_DT3
                if (reader.ReadBoolean())
                {
                    res.MSE_DT3 = new DateTime(reader.ReadInt64());
                }
                else
                {
                    res.MSE_DT3 = null;
                }
                #endregion
                #region MSE_INVALID_GROUP
                if (reader.ReadBoolean())
                {
                    res.MSE_INVALID_GROUP = reader.ReadInt32();
                }
                else
                {
                    res.MSE_INVALID_GROUP = null;
                }
                #endregion
                #region MSE_INVALID_LOSS
                if (reader.ReadBoolean())
                {
                    res.MSE_INVALID_LOSS = reader.ReadInt32();
                }
                else
                {
                    res.MSE_INVALID_LOSS = null;
                }
                #endregion
                #region CloseInfo
                // After the outer flag, the nested wrapper reads its own leading presence byte and
                // the nested fields.
                if (reader.ReadBoolean())
                {
                    MedCertCloseInfoWrapper bw = new MedCertCloseInfoWrapper();
                    // UnPack returns object, so the result is cast back to the nested type.
                    res.CloseInfo = (MedCertCloseInfo)bw.UnPack(reader);
                }
                else
                {
                    res.CloseInfo = null;
                }
                #endregion
                #region ViolationInfo
                if (reader.ReadBoolean())
                {
                    MedCertViolationInfoWrapper bw = new MedCertViolationInfoWrapper();
                    res.ViolationInfo = (MedCertViolationInfo)bw.UnPack(reader);
                }
                else
                {
                    res.ViolationInfo = null;
                }
                #endregion
                #region FirstProlongation
                if (reader.ReadBoolean())
                {
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    res.FirstProlongation = (ProlongationVkInfo)bw.UnPack(reader);
                }
                else
                {
                    res.FirstProlongation = null;
                }
                #endregion
                #region SecondProlongation
                if (reader.ReadBoolean())
                {
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    res.SecondProlongation = (ProlongationVkInfo)bw.UnPack(reader);
                }
                else
                {
                    res.SecondProlongation = null;
                }
                #endregion
                #region ThirdProlongation
                if (reader.ReadBoolean())
                {
                    ProlongationVkInfoWrapper bw = new ProlongationVkInfoWrapper();
                    res.ThirdProlongation = (ProlongationVkInfo)bw.UnPack(reader);
                }
                else
                {
                    res.ThirdProlongation = null;
                }
                #endregion
                #region ServDatas
                // The list is rebuilt from the flag, the Int32 count and that many packed items.
                if (reader.ReadBoolean())
                {
                    res.ServDatas = new List<MedCertServData>();
                    // A count of 0 leaves an empty list. A negative count would simply skip the
                    // loop.
                    Int32 cnt = reader.ReadInt32();
                    MedCertServDataWrapper bw = new MedCertServDataWrapper();
                    for (Int32 i = 0; i < cnt; i++)
                    {
                        // An item whose presence byte is false comes back as null and is still
                        // added, so the list keeps the original length and order.
                        res.ServDatas.Add((MedCertServData)bw.UnPack(reader));
                    }
                }
                #endregion
                // The stream is left positioned just after the last item, ready for whatever the
                // caller reads next.
                return res;
            }
            else
            {
                // Matches the single false byte Pack writes for a null value.
                return null;
            }
        }
    }
}
