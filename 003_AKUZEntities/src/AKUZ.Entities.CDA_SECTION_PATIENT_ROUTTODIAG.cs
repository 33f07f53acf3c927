/*
 * Maps the patient-details section of a referral document, the entity named in _Entity, onto the
 * AKUZDataObject framework. Name parts, birth date and time and the GUID key are typed field
 * objects, while sex, two addresses, the parent referral and two related records are read through
 * each field's Value. During validation, GetRequiredAttributes asks for the referral's
 * document-type code plus the required attributes of the representative and
 * identification-document entities. InternalValidate then reads that code and runs the two related
 * records' own validation only when it equals 207. GetInstance and the KernelGetObject overrides
 * follow the shared entity pattern.
 */
using System;
using System.Resources;
using System.Runtime.Serialization;


using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;


using VCLib.Expressions;
using VCLib.Entities;
using PriteTra;


namespace AKUZ.Entities
{
    [Serializable]
    public class CDA_SECTION_PATIENT_ROUTTODIAG : AKUZDataObject
    {
        #region Константы и переменные

        /// <summary>
        /// The a keys name typed attributes and the p keys name single references; each must equal
        /// a metadata attribute name.
        /// </summary>
        public const string aCdaSectionPatientRouttodiagID = "CdaSectionPatientRouttodiagID";
        public const string aName = "Name";
        public const string aSurname = "Surname";
        public const string aMiddleName = "MiddleName";
        public const string aBirthday = "Birthday";
        public const string aBirthdayTime = "BirthdayTime";
        public const string pSex = "Sex";
        public const string pAddressLiving = "AddressLiving";
        public const string pAddressRegistry = "AddressRegistry";
        public const string pCdaRouttodiag = "CdaRouttodiag";
        /// <summary>
        /// The l keys are addressed as collections in GetRequiredAttributes through the matching
        /// sil steps, while the properties below read them through Value.
        /// </summary>
        public const string lCdaRepresentativeRouttodiag = "CdaRepresentativeRouttodiag";
        public const string lCdaIdentificationDocumentRouttodiag = "CdaIdentificationDocumentRouttodiag";

        /// <summary>
        /// Псевдоним объекта в метаописании
        /// </summary>
        public const string ObjectDescription = "Сведения о пациенте";
        /// <summary>
        /// Имя объекта в метаописании
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_PATIENT_ROUTTODIAG";

        #endregion Константы и переменные

        #region Конструкторы

        /// <summary>
        /// Literal entity name, kept identical to _Entity.
        /// </summary>
        public CDA_SECTION_PATIENT_ROUTTODIAG()
            : base("AKUZ.CDA_SECTION_PATIENT_ROUTTODIAG")
        {
        }

        /// <summary>
        /// Reached from the parameterless KernelGetObject override, which forwards the current
        /// DataName.
        /// </summary>
        protected CDA_SECTION_PATIENT_ROUTTODIAG(string DataName)
            : base(DataName)
        {
        }

        protected CDA_SECTION_PATIENT_ROUTTODIAG(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        /// <summary>
        /// Deserialization constructor that forwards to the base only.
        /// </summary>
        protected CDA_SECTION_PATIENT_ROUTTODIAG(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }


        #endregion Конструкторы

        #region Переопределенные IProduceObject для наследников

        /// <summary>
        /// Factory override producing this class, so GetInstance's casts hold for objects built
        /// here.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_SECTION_PATIENT_ROUTTODIAG(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            return new CDA_SECTION_PATIENT_ROUTTODIAG(DataName);
        }

        #endregion Переопределенные IProduceObject для наследников

        #region Поля объекта



        public PriteTra.Common.Fields.GuidField CdaSectionPatientRouttodiagID
        {
            get { return (PriteTra.Common.Fields.GuidField)Fields[aCdaSectionPatientRouttodiagID]; }
        }


        /// <summary>
        /// The three name parts are separate string fields; each is returned as a field object
        /// without a setter.
        /// </summary>
        public PriteTra.Common.Fields.StringField Name
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aName]; }
        }


        public PriteTra.Common.Fields.StringField Surname
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aSurname]; }
        }


        public PriteTra.Common.Fields.StringField MiddleName
        {
            get { return (PriteTra.Common.Fields.StringField)Fields[aMiddleName]; }
        }


        /// <summary>
        /// Birth date and birth time are two separate DateTime fields.
        /// </summary>
        public PriteTra.Common.Fields.DateTimeField Birthday
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthday]; }
        }


        public PriteTra.Common.Fields.DateTimeField BirthdayTime
        {
            get { return (PriteTra.Common.Fields.DateTimeField)Fields[aBirthdayTime]; }
        }


        /// <summary>
        /// Sex is stored as a reference to an ENUMS entity rather than as a plain value, so it is
        /// set by assigning that object.
        /// </summary>
        public ENUMS Sex
        {
            get { return ((ENUMS)(Fields[pSex].Value)); }
            set { Fields[pSex].Value = value; }
        }


        /// <summary>
        /// The living address and the registration address share the PATIENT_ADDRESS type but use
        /// separate fields.
        /// </summary>
        public PATIENT_ADDRESS AddressLiving
        {
            get { return ((PATIENT_ADDRESS)(Fields[pAddressLiving].Value)); }
            set { Fields[pAddressLiving].Value = value; }
        }


        public PATIENT_ADDRESS AddressRegistry
        {
            get { return ((PATIENT_ADDRESS)(Fields[pAddressRegistry].Value)); }
            set { Fields[pAddressRegistry].Value = value; }
        }


        /// <summary>
        /// Parent referral; InternalValidate starts its document-type check from here.
        /// </summary>
        public CDA_ROUTTODIAG CdaRouttodiag
        {
            get { return ((CDA_ROUTTODIAG)(Fields[pCdaRouttodiag].Value)); }
            set { Fields[pCdaRouttodiag].Value = value; }
        }

        public CDA_REPRESENTATIVE_ROUTTODIAG CdaRepresentativeRouttodiag
        {
            get { return ((CDA_REPRESENTATIVE_ROUTTODIAG)(Fields[lCdaRepresentativeRouttodiag].Value)); }
            set { Fields[lCdaRepresentativeRouttodiag].Value = value; }
        }

        public CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG CdaIdentificationDocumentRouttodiag
        {
            get { return ((CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG)(Fields[lCdaIdentificationDocumentRouttodiag].Value)); }
            set { Fields[lCdaIdentificationDocumentRouttodiag].Value = value; }
        }

        #endregion Поля объекта

        #region Методы объекта

        #region Статические методы

        public static CDA_SECTION_PATIENT_ROUTTODIAG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_ROUTTODIAG)BaseObject.GetInstance(CDA_SECTION_PATIENT_ROUTTODIAG._Entity, isNew);
            else
                return (CDA_SECTION_PATIENT_ROUTTODIAG)apartment.GetInstance(CDA_SECTION_PATIENT_ROUTTODIAG._Entity, isNew);
        }

        public static CDA_SECTION_PATIENT_ROUTTODIAG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CDA_SECTION_PATIENT_ROUTTODIAG)BaseObject.GetInstance(CDA_SECTION_PATIENT_ROUTTODIAG._Entity, primaryKey);
            else
                return (CDA_SECTION_PATIENT_ROUTTODIAG)apartment.GetInstance(CDA_SECTION_PATIENT_ROUTTODIAG._Entity, primaryKey);
        }

        #endregion Статические методы

        #region Переопределения методов объекта

        /// <summary>
        /// Extends the base set of required paths only when the context is a ValidationContext; any
        /// other context gets the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection reqAttr = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                // The path runs from the referral through CardNote and EmdrDocType to IdEHR, which
                // is the same chain InternalValidate reads before it compares the code.
                reqAttr.Add(new Path(sipCdaRouttodiag, CDA_ROUTTODIAG.sipCardNote, CARD_NOTE.sipEmdrDocType, EMDR_DOC_TYPE.sipEhrRusS2DLJAP3QT, EHR.Entities.EHR_RUS_S2DLJAP3QT.siaIdEHR));
                // The required attributes of the two related entities are looked up by entity name
                // and added under their list steps, not as plain paths.
                reqAttr.GetCollection(silCdaRepresentativeRouttodiag).Add(GetRequiredAttributes("AKUZ.CDA_REPRESENTATIVE_ROUTTODIAG", context));
                reqAttr.GetCollection(silCdaIdentificationDocumentRouttodiag).Add(GetRequiredAttributes("AKUZ.CDA_IDENTIFICATION_DOCUMENT_ROUTTODIAG", context));
            }

            return reqAttr;
        }

        /// <summary>
        /// Base errors come first, and the two related records' errors are joined onto the same
        /// collection afterwards.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection validateErrors = base.InternalValidate(context);

            // CdaRouttodiag and its CardNote are read directly; null checks start only at
            // EmdrDocType.
            CARD_NOTE CardNote = this.CdaRouttodiag.CardNote;

            // The && chain stops at the first null, so IdEHR is read only when both EmdrDocType
            // and EhrRusS2DLJAP3QT are present. When EmdrDocType is null, only the base errors are
            // returned.
            if (CardNote.EmdrDocType != null
                && CardNote.EmdrDocType.EhrRusS2DLJAP3QT != null
                && CardNote.EmdrDocType.EhrRusS2DLJAP3QT.IdEHR.Value == 207)
            {
                // Each related record is validated only if it is set, and its own Validate result
                // is merged via Join.
                if (this.CdaRepresentativeRouttodiag != null)
                {
                    validateErrors.Join(this.CdaRepresentativeRouttodiag.Validate(context));
                }
                if (this.CdaIdentificationDocumentRouttodiag != null)
                {
                    validateErrors.Join(this.CdaIdentificationDocumentRouttodiag.Validate(context));
                }
            }

            // With any other code, the result holds only the base validation errors.
            return validateErrors;
        }


        #endregion Переопределения методов объекта


        #endregion Методы объекта

        #region Навигационные проперти для IExprResolver

        #region Атрибуты

        /// <summary>
        /// Attribute steps spelled like the a constants; GetRequiredAttributes and expressions rely
        /// on this match.
        /// </summary>
        public static readonly StepString siaCdaSectionPatientRouttodiagID = new StepString("CdaSectionPatientRouttodiagID");

        public static readonly StepString siaName = new StepString("Name");

        public static readonly StepString siaSurname = new StepString("Surname");

        public static readonly StepString siaMiddleName = new StepString("MiddleName");

        public static readonly StepString siaBirthday = new StepString("Birthday");

        public static readonly StepString siaBirthdayTime = new StepString("BirthdayTime");

        #endregion Атрибуты


        #region Ссылочные объекты

        public static readonly StepString sipSex = new StepString("Sex");

        public static readonly StepString sipAddressLiving = new StepString("AddressLiving");

        public static readonly StepString sipAddressRegistry = new StepString("AddressRegistry");

        /// <summary>
        /// Start of the required path built in GetRequiredAttributes.
        /// </summary>
        public static readonly StepString sipCdaRouttodiag = new StepString("CdaRouttodiag");


        #endregion Ссылочные объекты


        #region Массивы ссылок

        /// <summary>
        /// List steps used as collection keys in reqAttr.GetCollection.
        /// </summary>
        public static readonly StepString silCdaRepresentativeRouttodiag = new StepString("CdaRepresentativeRouttodiag");

        public static readonly StepString silCdaIdentificationDocumentRouttodiag = new StepString("CdaIdentificationDocumentRouttodiag");

        #endregion Массивы ссылок


        #region Массивы детейлов

        #endregion Массивы детейлов

        #endregion Навигационные проперти для IExprResolver
    }
}
