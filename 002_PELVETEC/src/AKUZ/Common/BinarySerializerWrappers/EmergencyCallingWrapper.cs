/*
 * Serializes an EmergencyCalling object to a binary stream and rebuilds it, with Pack and UnPack
 * handling the same fields in the same fixed order. A leading boolean marks a null object. After
 * it come two Guids as raw 16-byte arrays, plain Int32 values, the call type as an Int32 code,
 * DateTimes as Int64 tick counts, and each string behind its own presence flag. UnPack reads ID
 * and Timeout first because it passes them to the EmergencyCalling constructor before setting the
 * other properties. Any change to the field list must be made at the same position in both
 * methods.
 */
using System;
using System.IO;
using AKUZ.Messaging;
using PriteTra.Common;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// обертка экстренного вызова
    /// </summary>
    public class EmergencyCallingWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes false alone for null; otherwise writes true and every field. The value is
        /// converted with an as-cast, so a non-null value must be an EmergencyCalling for the field
        /// reads to work.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            if (value != null) {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                
                EmergencyCalling obj = value as EmergencyCalling;

                # region упаковка полей
                // Guid.ToByteArray always yields 16 bytes, and BinaryWriter.Write(byte[]) writes
                // them with no length prefix, which is why UnPack reads exactly 16 bytes back.
                writer.Write(obj.ID.ToByteArray());
                // Timeout and SelnovioNumber are written without flags and read back with
                // ReadInt32.
                writer.Write(obj.Timeout);
                writer.Write(obj.SelnovioNumber);
                // Only Ticks are stored for each date, so the DateTimeKind is not kept; dates
                // rebuilt with new DateTime(ticks) come back with Kind Unspecified.
                writer.Write(obj.SendTime.Ticks);
                // CallType is stored as its underlying Int32 value and cast back on read, so
                // renumbering the enum members would change the meaning of data already written.
                writer.Write((int)obj.CallType);
                writer.Write(obj.SickCallEmergency.ToByteArray());
                writer.Write(obj.CallTime.Ticks);

                // Each optional string from here on is a true flag plus the length-prefixed
                // string, or a lone false for null.
                if (obj.SPID != null)
                {
                    writer.Write(true);
                    writer.Write(obj.SPID);
                }
                else
                    writer.Write(false);

                if (obj.KT != null)
                {
                    writer.Write(true);
                    writer.Write(obj.KT);
                }
                else
                    writer.Write(false);

                if (obj.PassPerson != null)
                {
                    writer.Write(true);
                    writer.Write(obj.PassPerson);
                }
                else
                    writer.Write(false);

                if (obj.StreetCode != null)
                {
                    writer.Write(true);
                    writer.Write(obj.StreetCode);
                }
                else
                    writer.Write(false);

                if (obj.District != null)
                {
                    writer.Write(true);
                    writer.Write(obj.District);
                }
                else
                    writer.Write(false);

                if (obj.House != null)
                {
                    writer.Write(true);
                    writer.Write(obj.House);
                }
                else
                    writer.Write(false);

                if (obj.Block != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Block);
                }
                else
                    writer.Write(false);

                if (obj.Flat != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Flat);
                }
                else
                    writer.Write(false);

                if (obj.LastName != null)
                {
                    writer.Write(true);
                    writer.Write(obj.LastName);
                }
                else
                    writer.Write(false);

                if (obj.FirstName != null)
                {
                    writer.Write(true);
                    writer.Write(obj.FirstName);
                }
                else
                    writer.Write(false);

                if (obj.FatherName != null)
                {
                    writer.Write(true);
                    writer.Write(obj.FatherName);
                }
                else
                    writer.Write(false);

                if (obj.AgeText != null)
                {
                    writer.Write(true);
                    writer.Write(obj.AgeText);
                }
                else
                    writer.Write(false);

                // Age sits between the text fields without a flag, so it is always present and is
                // read back with ReadInt32.
                writer.Write(obj.Age);

                if (obj.Sex != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Sex);
                }
                else
                    writer.Write(false);

                if (obj.Reason != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Reason);
                }
                else
                    writer.Write(false);

                if (obj.AdditionalText != null)
                {
                    writer.Write(true);
                    writer.Write(obj.AdditionalText);
                }
                else
                    writer.Write(false);

                // CallSign and CallLocation are plain Int32 values, followed by the shift time as
                // ticks.
                writer.Write(obj.CallSign);
                writer.Write(obj.CallLocation);
                writer.Write(obj.ShiftTime.Ticks);

                if (obj.Phone != null)
                {
                    writer.Write(true);
                    writer.Write(obj.Phone);
                }
                else
                    writer.Write(false);

                if (obj.CancelPerson != null)
                {
                    writer.Write(true);
                    writer.Write(obj.CancelPerson);
                }
                else
                    writer.Write(false);

                if (obj.CancelReason != null)
                {
                    writer.Write(true);
                    writer.Write(obj.CancelReason);
                }
                else
                    writer.Write(false);

                // OID and SOID are the last two items of the record, and UnPack reads them last.
                if (obj.OID != null)
                {
                    writer.Write(true);
                    writer.Write(obj.OID);
                }
                else
                    writer.Write(false);

                if (obj.SOID != null)
                {
                    writer.Write(true);
                    writer.Write(obj.SOID);
                }
                else
                    writer.Write(false);
                # endregion
            }
            else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        /// <summary>
        /// Returns null when the leading flag is false. Otherwise it reads the fields in Pack's
        /// order and returns the filled EmergencyCalling.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                # region распаковка полей

                // ID and Timeout must be read before anything else, because the object is created
                // only through the constructor that takes them.
                Guid objID = new Guid(reader.ReadBytes(16));
                int objTimeout = reader.ReadInt32();
                
                EmergencyCalling obj = new EmergencyCalling(objID, objTimeout);
                
                obj.SelnovioNumber = reader.ReadInt32();
                obj.SendTime = new DateTime(reader.ReadInt64());
                // The cast does not check that the Int32 is a defined CallType member, so an
                // unknown code is kept as is.
                obj.CallType = (CallType)reader.ReadInt32();
                obj.SickCallEmergency = new Guid(reader.ReadBytes(16));
                obj.CallTime = new DateTime(reader.ReadInt64());

                // A string property whose flag reads false is left as the constructor set it.
                if (reader.ReadBoolean())
                    obj.SPID = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.KT = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.PassPerson = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.StreetCode = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.District = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.House = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.Block = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.Flat = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.LastName = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.FirstName = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.FatherName = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.AgeText = reader.ReadString();

                // Age is read at exactly the position Pack wrote it, between AgeText and Sex.
                obj.Age = reader.ReadInt32();

                if (reader.ReadBoolean())
                    obj.Sex = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.Reason = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.AdditionalText = reader.ReadString();

                obj.CallSign = reader.ReadInt32();
                obj.CallLocation = reader.ReadInt32();
                obj.ShiftTime = new DateTime(reader.ReadInt64());

                if (reader.ReadBoolean())
                    obj.Phone = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.CancelPerson = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.CancelReason = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.OID = reader.ReadString();

                if (reader.ReadBoolean())
                    obj.SOID = reader.ReadString();
                # endregion

                return obj;
            }
            else 
                return null;
        }
    }
}
