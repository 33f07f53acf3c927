/*
 * Converts an EmdrMetaData object to and from a flat binary stream. Pack writes the fields in a
 * fixed order and UnPack reads them back in exactly that order. Every nullable string, nullable
 * date, nested object and array is preceded by a boolean presence flag, and arrays also carry an
 * Int32 element count. Dates go through a shared DateTimeWrapper. Nothing in the stream names the
 * fields, so a field added, removed or moved in Pack must change at the same spot in UnPack, or
 * every later read is misaligned. UnPack checks each count with ReadCount before it allocates an
 * array.
 */
using System;
using System.IO;
using AKUZ.Messaging;
using PriteTra.Common;
using PriteTra.Common.BinarySerializableWrappers;

namespace AKUZ.Common.BinarySerializerWrappers
{
    /// <summary>
    /// Holds no fields, so one instance can pack and unpack any number of objects in turn.
    /// </summary>
    public class EmdrMetadataWrapper : IBinarySerializableWrapper
    {
        /// <summary>
        /// Writes a leading false alone when value is null or is not an EmdrMetaData, because the
        /// as-cast yields null in both cases. Otherwise it writes true and then the whole object.
        /// </summary>
        public void Pack(BinaryWriter writer, object value)
        {
            EmdrMetaData emdrMetaData = value as EmdrMetaData;
            if (emdrMetaData != null)
            {
                // флаг того, что ненулевое указатель на значение
                writer.Write(true);
                // документ
                writer.Write(emdrMetaData.documentVersionField);
                writer.Write(emdrMetaData.patientGenderCodeField);
                writer.Write(emdrMetaData.documentVersionFieldSpecified);

                // This is the optional-string layout used throughout: a true flag followed by the
                // string, which BinaryWriter stores with a length prefix, or a lone false for
                // null. UnPack reads the flag first and reads a string only when it is true.
                if (emdrMetaData.kindField != null)
                {
                    writer.Write(true);
                    writer.Write(emdrMetaData.kindField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.systemNameField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.systemNameField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.regionField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.regionField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.organizationField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.organizationField);
                }
                else
                    writer.Write(false);

                // The department is flagged as a whole, and then each of its two strings is
                // flagged on its own. A present department with both strings null therefore costs
                // three bytes: true, false, false. An absent department costs one false.
                if (emdrMetaData.departmentField != null) {
                    writer.Write(true);
                    if (emdrMetaData.departmentField.localIdField != null) {
                        writer.Write(true);
                        writer.Write(emdrMetaData.departmentField.localIdField);
                    }
                    else
                        writer.Write(false);

                    if (emdrMetaData.departmentField.nameField != null) {
                        writer.Write(true);
                        writer.Write(emdrMetaData.departmentField.nameField);
                    }
                    else
                        writer.Write(false);
                }
                else
                    writer.Write(false);

                // The document number follows the department and comes before the dates; its
                // position must match UnPack.
                if (emdrMetaData.documentNumberField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.documentNumberField);
                }
                else
                    writer.Write(false);

                // One DateTimeWrapper instance serves every date in this method. The creation date
                // is packed with no presence flag, so UnPack always reads a date at this point.
                DateTimeWrapper dateTimeWrapper = new DateTimeWrapper();
                dateTimeWrapper.Pack(writer, emdrMetaData.creationDateField);

                // Nullable dates get a flag, and the date itself is packed through the same
                // wrapper only when HasValue is true.
                if (emdrMetaData.storeTillDateField.HasValue) {
                    writer.Write(true);
                    dateTimeWrapper.Pack(writer, emdrMetaData.storeTillDateField.Value);
                }
                else
                    writer.Write(false);

                // Like the creation date, the registration date is written unconditionally.
                dateTimeWrapper.Pack(writer, emdrMetaData.registrationDateField);

                if (emdrMetaData.patientBirthDateField.HasValue) {
                    writer.Write(true);
                    dateTimeWrapper.Pack(writer, emdrMetaData.patientBirthDateField.Value);
                }
                else
                    writer.Write(false);

                // The five patient strings that follow each use the flag-then-string layout, in
                // the order UnPack reads them.
                if (emdrMetaData.patientSurnameField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.patientSurnameField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.patientNameField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.patientNameField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.patientPatrNameField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.patientPatrNameField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.patientSnilsField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.patientSnilsField);
                }
                else
                    writer.Write(false);

                if (emdrMetaData.patientLocalIdField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.patientLocalIdField);
                }
                else
                    writer.Write(false);

                // Arrays are written only when they are non-null and non-empty: a true flag, the
                // Int32 length, then each element. An empty array therefore writes just false and
                // comes back from UnPack as null, not as an empty array. For two assistance items
                // the layout is true, then 2, then for each item a code flag with its optional
                // string, followed by the rendered date.
                if (emdrMetaData.assistanceField != null && emdrMetaData.assistanceField.Length != 0) {
                    writer.Write(true);

                    // кол-во элементов массива
                    writer.Write(emdrMetaData.assistanceField.Length);

                    for (int i = 0; i < emdrMetaData.assistanceField.Length; ++i) {
                        EmdrMetaData.assistance field = emdrMetaData.assistanceField[i];

                        if (field.codeField != null) {
                            writer.Write(true);
                            writer.Write(field.codeField);
                        }
                        else
                            writer.Write(false);

                        // The rendered date has no flag of its own, so every assistance element
                        // always ends with a packed date.
                        dateTimeWrapper.Pack(writer, field.renderedDateField);
                    }
                }
                else
                    writer.Write(false);

                # region case result
                // The case result is flagged as a whole. Inside it, the end date, result and
                // discharge diagnosis are each flagged separately, so a present case result with
                // nothing set writes true, false, false, false.
                EmdrMetaData.caseResult caseResultField = emdrMetaData.caseResultField;
                if (caseResultField != null) {
                    writer.Write(true);

                    if (caseResultField.endDateField.HasValue) {
                        writer.Write(true);
                        dateTimeWrapper.Pack(writer, caseResultField.endDateField.Value);
                    }
                    else
                        writer.Write(false);

                    if (caseResultField.resultField != null) {
                        writer.Write(true);
                        writer.Write(caseResultField.resultField);
                    }
                    else
                        writer.Write(false);

                    if (caseResultField.dischargeDiagnosisField != null) {
                        writer.Write(true);
                        writer.Write(caseResultField.dischargeDiagnosisField);
                    }
                    else
                        writer.Write(false);
                }
                else
                    writer.Write(false);
                # endregion

                // The description sits between the case result and the signers; moving it would
                // shift every read after it.
                if (emdrMetaData.descriptionField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.descriptionField);
                }
                else
                    writer.Write(false);

                // Signers follow the same rule as assistance: a single false when the array is
                // null or empty, otherwise true, the count, and then each signer's fields in the
                // order UnPack expects.
                if (emdrMetaData.signerField != null && emdrMetaData.signerField.Length != 0) {
                    writer.Write(true);

                    // кол-во элементов массива
                    writer.Write(emdrMetaData.signerField.Length);

                    for (int i = 0; i < emdrMetaData.signerField.Length; ++i) {
                        // Each signer is written field by field, with no per-element presence
                        // flag, so a null entry inside the array is not allowed for.
                        EmdrMetaData.signer field = emdrMetaData.signerField[i];

                        if (field.localIdField != null) {
                            writer.Write(true);
                            writer.Write(field.localIdField);
                        }
                        else
                            writer.Write(false);

                        if (field.roleField != null) {
                            writer.Write(true);
                            writer.Write(field.roleField);
                        }
                        else
                            writer.Write(false);

                        if (field.surnameField != null) {
                            writer.Write(true);
                            writer.Write(field.surnameField);
                        }
                        else
                            writer.Write(false);

                        if (field.nameField != null) {
                            writer.Write(true);
                            writer.Write(field.nameField);
                        }
                        else
                            writer.Write(false);

                        if (field.patrNameField != null) {
                            writer.Write(true);
                            writer.Write(field.patrNameField);
                        }
                        else
                            writer.Write(false);

                        // The nullable birth date gets its own flag. birthDateFieldSpecified is
                        // then written unconditionally as a separate boolean right after it.
                        if (field.birthDateField.HasValue) {
                            writer.Write(true);
                            dateTimeWrapper.Pack(writer, field.birthDateField.Value);
                        }
                        else
                            writer.Write(false);

                        writer.Write(field.birthDateFieldSpecified);

                        if (field.snilsField != null) {
                            writer.Write(true);
                            writer.Write(field.snilsField);
                        }
                        else
                            writer.Write(false);

                        if (field.positionField != null) {
                            writer.Write(true);
                            writer.Write(field.positionField);
                        }
                        else
                            writer.Write(false);

                        if (field.specialityField != null) {
                            writer.Write(true);
                            writer.Write(field.specialityField);
                        }
                        else
                            writer.Write(false);

                        if (field.organizationField != null) {
                            writer.Write(true);
                            writer.Write(field.organizationField);
                        }
                        else
                            writer.Write(false);

                        if (field.emailField != null) {
                            writer.Write(true);
                            writer.Write(field.emailField);
                        }
                        else
                            writer.Write(false);

                        if (field.phoneField != null) {
                            writer.Write(true);
                            writer.Write(field.phoneField);
                        }
                        else
                            writer.Write(false);

                        // department
                        if (field.departmentField != null) {
                            writer.Write(true);

                            // This uses the same two-level flag layout as the document-level
                            // department above: the department flag, then one flag for each of its
                            // two strings.
                            if (field.departmentField.localIdField != null) {
                                writer.Write(true);
                                writer.Write(field.departmentField.localIdField);
                            }
                            else
                                writer.Write(false);

                            if (field.departmentField.nameField != null) {
                                writer.Write(true);
                                writer.Write(field.departmentField.nameField);
                            }
                            else
                                writer.Write(false);
                        }
                        else
                            writer.Write(false);
                    }
                }
                else
                    writer.Write(false);

                // The content type comes after the signers and before the pluggable attributes.
                if (emdrMetaData.contentTypeField != null) {
                    writer.Write(true);
                    writer.Write(emdrMetaData.contentTypeField);
                }
                else
                    writer.Write(false);

                # region pluggable attributes
                // Unlike the arrays above, the attribute bytes are not dropped when empty. A
                // non-null array writes true, its Int32 length, then the raw bytes with no further
                // prefix. An empty array therefore writes true and 0 and unpacks as an empty
                // array, not as null.
                if (emdrMetaData.pluggableAttributesField != null)
                {
                    writer.Write(true);
                    writer.Write(emdrMetaData.pluggableAttributesField.Length);
                    writer.Write(emdrMetaData.pluggableAttributesField);
                }
                else
                    writer.Write(false);
                # endregion

                // Associations use the same non-null, non-empty rule as assistance and signers:
                // false alone, or true, the count and each element.
                if (emdrMetaData.associationsField != null && emdrMetaData.associationsField.Length != 0) {
                    writer.Write(true);

                    // кол-во элементов массива
                    writer.Write(emdrMetaData.associationsField.Length);

                    for (int i = 0; i < emdrMetaData.associationsField.Length; ++i) {
                        EmdrMetaData.association field = emdrMetaData.associationsField[i];

                        // Each association writes its optional target string first and then its
                        // type code.
                        if (field.targetField != null) {
                            writer.Write(true);
                            writer.Write(field.targetField);
                        }
                        else
                            writer.Write(false);

                        // The association type is written as an Int32 code: RELATES_TO is 0,
                        // INCLUDED_IN is 1 and INCLUDES is 2. UnPack maps the same codes back.
                        switch (field.typeField) {
                            case EmdrMetaData.associationType.RELATES_TO: {
                                writer.Write(0);
                                break;
                            }
                            case EmdrMetaData.associationType.INCLUDED_IN: {
                                writer.Write(1);
                                break;
                            }
                            case EmdrMetaData.associationType.INCLUDES: {
                                writer.Write(2);
                                break;
                            }
                        }
                    }
                }
                else
                    writer.Write(false);
            }
            else
                // флаг того, что нулевое указатель на значение
                writer.Write(false);
        }

        /// <summary>
        /// Mirrors Pack step by step. A false leading flag returns null. Otherwise a new
        /// EmdrMetaData is filled field by field, and any field whose presence flag reads false is
        /// simply not assigned.
        /// </summary>
        public object UnPack(BinaryReader reader)
        {
            if (reader.ReadBoolean()) {
                // данные
                EmdrMetaData emdrMetaData = new EmdrMetaData();
                // These fixed values have no flags and are read at the same widths and in the same
                // order as the first three values written by Pack.
                emdrMetaData.documentVersionField = reader.ReadInt32();
                emdrMetaData.patientGenderCodeField = reader.ReadInt32();
                emdrMetaData.documentVersionFieldSpecified = reader.ReadBoolean();

                if (reader.ReadBoolean()) {
                    emdrMetaData.kindField = reader.ReadString();
                }

                if (reader.ReadBoolean()) {
                    emdrMetaData.systemNameField = reader.ReadString();
                }

                if (reader.ReadBoolean()) {
                    emdrMetaData.regionField = reader.ReadString();
                }

                if (reader.ReadBoolean()) {
                    emdrMetaData.organizationField = reader.ReadString();
                }

                // A true flag creates a department object even when both of its strings turn out
                // to be absent.
                if (reader.ReadBoolean())
                {
                    emdrMetaData.departmentField = new EmdrMetaData.department();

                    if (reader.ReadBoolean())
                        emdrMetaData.departmentField.localIdField = reader.ReadString();

                    if (reader.ReadBoolean())
                        emdrMetaData.departmentField.nameField = reader.ReadString();
                }

                if (reader.ReadBoolean()) {
                    emdrMetaData.documentNumberField = reader.ReadString();
                }

                DateTimeWrapper dateTimeWrapper = new DateTimeWrapper();
                // The creation and registration dates are unpacked unconditionally and cast to
                // DateTime. The two nullable dates around them are unpacked only after their flag
                // reads true.
                emdrMetaData.creationDateField = (DateTime)dateTimeWrapper.UnPack(reader);

                if (reader.ReadBoolean())
                    emdrMetaData.storeTillDateField = (DateTime?)dateTimeWrapper.UnPack(reader);

                emdrMetaData.registrationDateField = (DateTime)dateTimeWrapper.UnPack(reader);

                if (reader.ReadBoolean())
                    emdrMetaData.patientBirthDateField = (DateTime?)dateTimeWrapper.UnPack(reader);

                if (reader.ReadBoolean())
                    emdrMetaData.patientSurnameField = reader.ReadString();

                if (reader.ReadBoolean())
                    emdrMetaData.patientNameField = reader.ReadString();

                if (reader.ReadBoolean())
                    emdrMetaData.patientPatrNameField = reader.ReadString();

                if (reader.ReadBoolean())
                    emdrMetaData.patientSnilsField = reader.ReadString();

                if (reader.ReadBoolean())
                    emdrMetaData.patientLocalIdField = reader.ReadString();

                if (reader.ReadBoolean())
                {
                    // The count passes through ReadCount before the array is allocated, so a
                    // negative or oversized count from corrupt input is rejected with
                    // InvalidDataException before any allocation.
                    int cnt = ReadCount(reader);
                    emdrMetaData.assistanceField = new EmdrMetaData.assistance[cnt];

                    // The array length equals the validated count, and each pass builds a new
                    // element and stores it at its index, so every slot is filled.
                    for (int i = 0; i < emdrMetaData.assistanceField.Length; ++i)
                    {
                        EmdrMetaData.assistance field = new EmdrMetaData.assistance();

                        if (reader.ReadBoolean())
                            field.codeField = reader.ReadString();

                        field.renderedDateField = (DateTime)dateTimeWrapper.UnPack(reader);

                        emdrMetaData.assistanceField[i] = field;
                    }
                }

                # region case result
                // A present case result is created before its three inner flags are read, which
                // mirrors the nested layout in Pack.
                if (reader.ReadBoolean()) {
                    emdrMetaData.caseResultField = new EmdrMetaData.caseResult();

                    if (reader.ReadBoolean())
                        emdrMetaData.caseResultField.endDateField = (DateTime?)dateTimeWrapper.UnPack(reader);

                    if (reader.ReadBoolean())
                        emdrMetaData.caseResultField.resultField = reader.ReadString();

                    if (reader.ReadBoolean())
                        emdrMetaData.caseResultField.dischargeDiagnosisField = reader.ReadString();
                }
                # endregion

                if (reader.ReadBoolean()) {
                    emdrMetaData.descriptionField = reader.ReadString();
                }

                if (reader.ReadBoolean())
                {
                    // The signer count is validated the same way as the assistance count before
                    // the array is created.
                    int cnt = ReadCount(reader);
                    emdrMetaData.signerField = new EmdrMetaData.signer[cnt];

                    for (int i = 0; i < emdrMetaData.signerField.Length; ++i)
                    {
                        EmdrMetaData.signer field = new EmdrMetaData.signer();

                        if (reader.ReadBoolean())
                            field.localIdField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.roleField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.surnameField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.nameField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.patrNameField = reader.ReadString();

                        // The nullable birth date and the separate birthDateFieldSpecified boolean
                        // are read in the order Pack wrote them. The boolean is read whether or
                        // not a date was present.
                        if (reader.ReadBoolean())
                            field.birthDateField = (DateTime?)dateTimeWrapper.UnPack(reader);

                        field.birthDateFieldSpecified = reader.ReadBoolean();

                        if (reader.ReadBoolean())
                            field.snilsField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.positionField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.specialityField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.organizationField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.emailField = reader.ReadString();

                        if (reader.ReadBoolean())
                            field.phoneField = reader.ReadString();

                        // A true flag creates the signer's department before its two optional
                        // strings are read.
                        if (reader.ReadBoolean())
                        {
                            field.departmentField = new EmdrMetaData.department();

                            if (reader.ReadBoolean())
                                field.departmentField.localIdField = reader.ReadString();

                            if (reader.ReadBoolean())
                                field.departmentField.nameField = reader.ReadString();
                        }

                        emdrMetaData.signerField[i] = field;
                    }
                }

                if (reader.ReadBoolean()) {
                    emdrMetaData.contentTypeField = reader.ReadString();
                }

                # region pluggable attributes
                // ReadCount supplies the byte count, and ReadBytes then takes exactly that many
                // raw bytes. A count of 0 yields an empty array.
                if (reader.ReadBoolean())
                    emdrMetaData.pluggableAttributesField = reader.ReadBytes(ReadCount(reader));
                # endregion

                if (reader.ReadBoolean())
                {
                    // The association count is checked by ReadCount like the other arrays.
                    int cnt = ReadCount(reader);
                    emdrMetaData.associationsField = new EmdrMetaData.association[cnt];

                    for (int i = 0; i < emdrMetaData.associationsField.Length; ++i)
                    {
                        EmdrMetaData.association field = new EmdrMetaData.association();

                        if (reader.ReadBoolean())
                            field.targetField = reader.ReadString();

                        // Codes 0 to 2 map back to the three association types. Any other code
                        // falls into the default branch and leaves typeField unassigned.
                        switch (reader.ReadInt32())
                        {
                            default:
                                break;
                            case 0:
                                field.typeField = EmdrMetaData.associationType.RELATES_TO;
                                break;
                            case 1:
                                field.typeField = EmdrMetaData.associationType.INCLUDED_IN;
                                break;
                            case 2:
                                field.typeField = EmdrMetaData.associationType.INCLUDES;
                                break;
                        }

                        emdrMetaData.associationsField[i] = field;
                    }
                }

                return emdrMetaData;
            }
            else
                return null;
        }

        /// <summary>
        /// Reads an Int32 element or byte count and throws InvalidDataException when it is negative
        /// or, on a seekable stream, larger than the bytes that remain. Every array element written
        /// by Pack takes at least one byte, so a larger count cannot be valid. For example, with a
        /// stream of length 100 at position 90, a count of 20 exceeds the 10 remaining bytes and
        /// throws. On a non-seekable stream only the negative check applies.
        /// </summary>
        private static int ReadCount(BinaryReader reader)
        {
            int count = reader.ReadInt32();
            Stream stream = reader.BaseStream;
            if (count < 0 || (stream.CanSeek && count > stream.Length - stream.Position))
                throw new InvalidDataException();
            return count;
        }
    }
}
