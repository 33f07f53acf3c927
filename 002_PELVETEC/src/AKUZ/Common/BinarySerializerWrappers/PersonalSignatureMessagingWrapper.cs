/*
 * Converts a PersonalSignatureMessaging object, including its nested SignerMessaging, to and from
 * bytes. Pack writes a presence byte, then the Content byte array with its length, the Checksum,
 * an optional description, and then the signer's fields inline behind a single flag. UnPack reads
 * the same sequence. Empty strings are treated like null and are not written, and absent fields
 * are simply not assigned on read. BirthDateField goes through DateTimeWrapper from the PriteTra
 * library.
 */
using System;
using System.IO;

using PriteTra.Common;

using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Has no state, so one instance can be reused.
    /// </summary>
    public class PersonalSignatureMessagingWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes the signature to writer. Any value that is not a PersonalSignatureMessaging is
        /// treated as absent.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            // Because `as` yields null for null or for another type, both cases fall through to
            // the single false byte.
            AKUZ.Messaging.PersonalSignatureMessaging castedValue = value as AKUZ.Messaging.PersonalSignatureMessaging;
            if (castedValue != null)
            {
                // After this flag comes Content, written as a four-byte Int32 length and then the
                // raw bytes. For example, a three-byte array takes 4 + 3 = 7 bytes.
                writer.Write(true);
                #region Content
                // Размер массива
                writer.Write(castedValue.Content.Length);
                // Содержимое массива
                writer.Write(castedValue.Content);
                #endregion
                #region Checksum
                // UnPack reads Checksum back with ReadInt64, as eight bytes.
                writer.Write(castedValue.Checksum);
                #endregion
                #region DescriptionField
                // String.IsNullOrEmpty makes an empty description count as absent. An empty string
                // is therefore written as just a false byte and is not set on read.
                if (!String.IsNullOrEmpty(castedValue.DescriptionField))
                {
                    writer.Write(true);
                    writer.Write(castedValue.DescriptionField);
                }
                else
                {
                    writer.Write(false);
                }
                #endregion
                #region SignerField
                // The signer is written inline after one presence flag, rather than through a
                // separate wrapper.
                if (castedValue.SignerField != null)
                {
                    writer.Write(true);
                    // cv is only a shorter name for the same SignerField object.
                    AKUZ.Messaging.SignerMessaging cv = castedValue.SignerField;
                    #region LocalIdField
                    if (!String.IsNullOrEmpty(cv.LocalIdField))
                    {
                        writer.Write(true);
                        writer.Write(cv.LocalIdField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region RoleField
                    if (!String.IsNullOrEmpty(cv.RoleField))
                    {
                        writer.Write(true);
                        writer.Write(cv.RoleField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region SurnameField
                    if (!String.IsNullOrEmpty(cv.SurnameField))
                    {
                        writer.Write(true);
                        writer.Write(cv.SurnameField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region NameField
                    if (!String.IsNullOrEmpty(cv.NameField))
                    {
                        writer.Write(true);
                        writer.Write(cv.NameField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region PatrNameField
                    if (!String.IsNullOrEmpty(cv.PatrNameField))
                    {
                        writer.Write(true);
                        writer.Write(cv.PatrNameField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region BirthDateFieldSpecified
                    // BirthDateFieldSpecified is written as one byte with no presence flag.
                    writer.Write(cv.BirthDateFieldSpecified);
                    #endregion
                    #region BirthDateField
                    // BirthDateField is packed through DateTimeWrapper whatever
                    // BirthDateFieldSpecified holds, so its bytes are always present whenever a
                    // signer exists.
                    DateTimeWrapper j = new DateTimeWrapper();
                    j.Pack(writer, cv.BirthDateField);
                    #endregion
                    #region SnilsField
                    if (!String.IsNullOrEmpty(cv.SnilsField))
                    {
                        writer.Write(true);
                        writer.Write(cv.SnilsField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region PositionField
                    if (!String.IsNullOrEmpty(cv.PositionField))
                    {
                        writer.Write(true);
                        writer.Write(cv.PositionField);
                    }
                    else
                    {
                        writer.Write(false);
                    }
                    #endregion
                    #region SpecialityField
                    if (!String.IsNullOrEmpty(cv.SpecialityField))
                    {
                        writer.Write(true);
                        writer.Write(cv.SpecialityField);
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
                #endregion
            }
            else
            {
                // This byte covers both a null value and a value of another type.
                writer.Write(false);
            }
        }

        /// <summary>
        /// Reads the layout from Pack. It returns null when the leading byte is false.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            // Starts as null, so a false leading byte falls straight through to the return.
            AKUZ.Messaging.PersonalSignatureMessaging res = null;
            if (reader.ReadBoolean())
            {
                // Content is read first as an Int32 length followed by that many bytes.
                // BinaryReader.ReadBytes returns a shorter array if the stream ends before the
                // count is reached.
                res = new AKUZ.Messaging.PersonalSignatureMessaging();
                #region Content
                // Размер массива
                res.Content = reader.ReadBytes(reader.ReadInt32());
                #endregion
                #region Checksum
                // The eight Checksum bytes follow the Content bytes directly.
                res.Checksum = reader.ReadInt64();
                #endregion
                #region DescriptionField
                // When the flag is false the property is not assigned, so an empty description
                // that was written as absent comes back with the new object's default value.
                if (reader.ReadBoolean())
                {
                    res.DescriptionField = reader.ReadString();
                }
                #endregion
                #region SignerField
                // Reads the signer only when Pack saw a non-null SignerField.
                if (reader.ReadBoolean())
                {
                    AKUZ.Messaging.SignerMessaging cv = new AKUZ.Messaging.SignerMessaging();
                    // The signer is attached before it is filled. The assignments that follow go
                    // to the same object.
                    res.SignerField = cv;
                    #region LocalIdField
                    if (reader.ReadBoolean())
                    {
                        cv.LocalIdField = reader.ReadString();
                    }
                    #endregion
                    #region RoleField
                    if (reader.ReadBoolean())
                    {
                        cv.RoleField = reader.ReadString();
                    }
                    #endregion
                    #region SurnameField
                    if (reader.ReadBoolean())
                    {
                        cv.SurnameField = reader.ReadString();
                    }
                    #endregion
                    #region NameField
                    if (reader.ReadBoolean())
                    {
                        cv.NameField = reader.ReadString();
                    }
                    #endregion
                    #region PatrNameField
                    if (reader.ReadBoolean())
                    {
                        cv.PatrNameField = reader.ReadString();
                    }
                    #endregion
                    #region BirthDateFieldSpecified
                    // This byte comes right after PatrNameField and before the BirthDateField
                    // bytes, as in Pack.
                    cv.BirthDateFieldSpecified = reader.ReadBoolean();
                    #endregion
                    #region BirthDateField
                    DateTimeWrapper j = new DateTimeWrapper();
                    // DateTimeWrapper.UnPack returns object, and the cast unboxes it to DateTime.
                    cv.BirthDateField = (DateTime)j.UnPack(reader);
                    #endregion
                    #region SnilsField
                    if (reader.ReadBoolean())
                    {
                        cv.SnilsField = reader.ReadString();
                    }
                    #endregion
                    #region PositionField
                    if (reader.ReadBoolean())
                    {
                        cv.PositionField = reader.ReadString();
                    }
                    #endregion
                    #region SpecialityField
                    if (reader.ReadBoolean())
                    {
                        cv.SpecialityField = reader.ReadString();
                    }
                    #endregion
                }
                #endregion
            }
            // Returns the filled object, or null when the leading byte was false.
            return res;
        }
    }
}
