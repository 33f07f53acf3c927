/*
 * Holds one document linked to an UNDERAGE_EXAMINATION, with a type reference, series, number and
 * an integer Id, and checks the series and number against masks chosen by the type.
 * GetRequiredAttributes returns, for validation contexts only, the paths that must be filled, and
 * InternalValidate adds format errors on top of those the base reports. Both rely on Type.IdEHR:
 * when Type or its IdEHR is null, InternalValidate applies no checks of its own. Instances come
 * from GetInstance, directly or through an Apartment.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using EHR.Entities;
using FIAS.Entities;
using PHARM.Entities;
using STOR.Entities;
using VMP.Entities;
using OBSC.Entities;
using AKUZ.Entities;
using Path = PriteTra.Expression.Path;

namespace AKUZ.Entities
{
    [Serializable()]
    public class UNDERAGE_EXAMINATION_DOC: AKUZDataObject
    {
        public static readonly StepString siaUnderageExaminationDocID = new StepString("UnderageExaminationDocID");
        public const string aUnderageExaminationDocID = "UnderageExaminationDocID";

        public static readonly StepString siaId = new StepString("Id");
        public const string aId = "Id";

        public static readonly StepString siaDocumSerial = new StepString("DocumSerial");
        public const string aDocumSerial = "DocumSerial";

        public static readonly StepString siaDocumNumber = new StepString("DocumNumber");
        public const string aDocumNumber = "DocumNumber";

        public static readonly StepString sipUnderageExamination = new StepString("UnderageExamination");
        public const string pUnderageExamination = "UnderageExamination";

        public static readonly StepString sipType = new StepString("Type");
        public const string pType = "Type";

        #region Constant values definitions
        #endregion

        public const string ObjectDescription = "Документ, удостоверяющий личность пациента";
        public const string _Entity = "AKUZ.UNDERAGE_EXAMINATION_DOC";

        #region Constructors
        public UNDERAGE_EXAMINATION_DOC()
            : base("AKUZ.UNDERAGE_EXAMINATION_DOC")
        {
        }

        protected UNDERAGE_EXAMINATION_DOC(string DataName)
            : base(DataName)
        {
        }

        protected UNDERAGE_EXAMINATION_DOC(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected UNDERAGE_EXAMINATION_DOC(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        protected override PriteTra.Common.BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, PriteTra.Common.Apartment apartment, object pkValue)
        {
            return new UNDERAGE_EXAMINATION_DOC(od, apartment, pkValue);
        }
        protected override PriteTra.Common.BaseObject KernelGetObject()
        {
            return new UNDERAGE_EXAMINATION_DOC(DataName);
        }
        public GuidField UnderageExaminationDocID
        {
            get
            {
                return (GuidField)this.Fields[aUnderageExaminationDocID];
            }
        }
        public IntField Id
        {
            get
            {
                return (IntField)this.Fields[aId];
            }
        }
        public StringField DocumSerial
        {
            get
            {
                return (StringField)this.Fields[aDocumSerial];
            }
        }
        public StringField DocumNumber
        {
            get
            {
                return (StringField)this.Fields[aDocumNumber];
            }
        }
        public UNDERAGE_EXAMINATION UnderageExamination
        {
            get
            {
                return (UNDERAGE_EXAMINATION)this.Fields[pUnderageExamination].Value;
            }
            set
            {
                this.Fields[pUnderageExamination].Value = value;
            }
        }
        /// <summary>
        /// Type links an EHR_RUS_NK0469 entry whose IdEHR value picks the series and number masks
        /// InternalValidate applies.
        /// </summary>
        public EHR.Entities.EHR_RUS_NK0469 Type
        {
            get
            {
                return (EHR.Entities.EHR_RUS_NK0469)this.Fields[pType].Value;
            }
            set
            {
                this.Fields[pType].Value = value;
            }
        }
        #region Get Instance methods

        public static UNDERAGE_EXAMINATION_DOC GetInstance(bool isNew = true, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_EXAMINATION_DOC)PriteTra.Common.BaseObject.GetInstance(_Entity, isNew);
            else
                return (UNDERAGE_EXAMINATION_DOC)apartment.GetInstance(_Entity, isNew);
        }

        public static UNDERAGE_EXAMINATION_DOC GetInstance(object primaryKey, PriteTra.Common.Apartment apartment = null)
        {
            if (apartment == null)
                return (UNDERAGE_EXAMINATION_DOC)PriteTra.Common.BaseObject.GetInstance(_Entity, primaryKey);
            else
                return (UNDERAGE_EXAMINATION_DOC)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        #region Required attributes stuff
        /// <summary>
        /// Starts from the base's paths and, only when the context is a ValidationContext, adds
        /// Type.IdEHR, DocumNumber and DocumSerial; for any other RequiredAttributeContext the base
        /// result is returned unchanged.
        /// </summary>
        public override PriteTra.Expression.PathsCollection GetRequiredAttributes(PriteTra.RequiredAttributeContext context)
        {
            PriteTra.Expression.PathsCollection result = base.GetRequiredAttributes(context);
            if (context is PriteTra.ValidationContext)
            {
                // The path runs through the Type reference to EHR_RUS_NK0469.siaIdEHR, so the
                // referenced entry's IdEHR is what must be present, not merely the link.
                result.Add(new Path(sipType, EHR_RUS_NK0469.siaIdEHR));
                result.Add(siaDocumNumber);
                result.Add(siaDocumSerial);
            }
            return result;
        }
        #endregion
        #region Validator stuff
        /// <summary>
        /// Builds on the base's error collection and records each problem by assigning a message to
        /// the (this, field) slot; the collection is returned even when no rule fires.
        /// </summary>
        protected override PriteTra.Common.ValidateErrorsCollection InternalValidate(PriteTra.ValidationContext context)
        {
            PriteTra.Common.ValidateErrorsCollection errorCollection = base.InternalValidate(context);

            // Guards both the reference and its IdEHR, so a document without a type, or whose type
            // has a null IdEHR, gets no format checks here.
            if (Type != null && !Type.IdEHR.IsNull)
            {
                // For IdEHR 3 the series is required and must match the mask; the number may be
                // empty here but, when present, must be six digits.
                if (Type.IdEHR.Value == 3)
                {
                    if (!DocumSerial.IsEmpty)
                    {
                        // The mask takes one to four characters from Latin I, V, X, L, C, the
                        // digit 1 and Cyrillic У, Х, Л, С, then a hyphen and two capital Cyrillic
                        // letters in the range А–Я: "XIV-АБ" passes, "XIV-AB" with Latin letters
                        // fails, and "IIIII-АБ" fails with five leading characters. Ё lies outside
                        // А–Я and is not accepted.
                        if (!Regex.IsMatch(DocumSerial.Value, "^[IVXLC1УХЛС]{1,4}-[А-Я]{2}$"))
                        {
                            errorCollection[this, siaDocumSerial] = "Серия свидетельства о рождении не соответствует разрешенной маске";
                        }
                    }
                    else
                        errorCollection[this, siaDocumSerial] = "Обязательное поле";
                    // An empty number is skipped; "123456" passes and "12345" fails. In .NET, \d
                    // matches any Unicode decimal digit, so non-ASCII digits also satisfy the
                    // pattern.
                    if ((!DocumNumber.IsEmpty) && (!Regex.IsMatch(DocumNumber.Value, "^\\d{6}$")))
                    {
                        errorCollection[this, siaDocumNumber] = "Номер свидетельства о рождении должен содержать 6 цифр";
                    }
                }
                else if (Type.IdEHR.Value == 14)
                {
                    // For IdEHR 14 the series is likewise required but must be exactly four
                    // digits: "4510" passes, "45 10" fails.
                    if (!DocumSerial.IsEmpty)
                    {
                        if (!Regex.IsMatch(DocumSerial.Value, "^\\d{4}$"))
                        {
                            errorCollection[this, siaDocumSerial] = "Серия паспорта должна содержать 4 цифры";
                        }
                    }
                    else
                        errorCollection[this, siaDocumSerial] = "Обязательное поле";
                    // Same six-digit rule for the number as in the IdEHR 3 branch, with its own
                    // message.
                    if ((!DocumNumber.IsEmpty) && (!Regex.IsMatch(DocumNumber.Value, "^\\d{6}$")))
                    {
                        errorCollection[this, siaDocumNumber] = "Номер паспорта должен содержать 6 цифр";
                    }
                }
                else if ((Type.IdEHR.Value == 19) && (!DocumNumber.IsEmpty) && (!Regex.IsMatch(DocumNumber.Value, "^.{0,25}$")))
                {
                    // Reached only for IdEHR 19 with a non-empty number of more than 25
                    // characters, or with a line break anywhere but at the very end, since "."
                    // does not match "\n"; other IdEHR values get no checks at all.
                    errorCollection[this, siaDocumNumber] = "Номер иного документа может содержать от 0 до 25 символов";
                }
            }
            return errorCollection;
        }
        #endregion
    }
}
