/*
 * Models a print-log entry for a death certificate form, linking a MEDICAL_DEATH_CERTIFICATE, the
 * issuing user, an EhrRus45DUSF0KQ4 reference and two child lists of CDA documents. New entries
 * are stamped with the current user and time and have their flags set false. Before validation,
 * GetRequiredAttributes asks the framework to load the card-note attributes that InternalValidate
 * then checks on every CDA child. The calculated cCardNotes list is built by scanning the
 * apartment for CARD_NOTE objects tied to this entry. A note qualifies either through its Emdr
 * object ID and name, or through an already read CDA_DEATH_CERTIFICATE_V5 that points back here.
 */
using System;
using System.Runtime.Serialization;

using EHR.Entities;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;

namespace AKUZ.Entities
{
    /// <summary>
    /// Журнал печати свидетельства о смерти
    /// </summary>
    [Serializable]
    public class PRINT_DEATH_CERTIFICATE_FORM : AKUZDataObject
    {
        #region Constants
        // Атрибуты
        public const string aPrintDeathCertificateFormID = "PrintDeathCertificateFormID";
        public const string aEvidenceNumber = "EvidenceNumber";
        public const string aIssueDate = "IssueDate";
        public const string aCulled = "Culled";
        public const string aDuplicate = "Duplicate";
        public const string aIsElectronicForm = "IsElectronicForm";
        // Хранилища
        public const string chEvidenceType = "EvidenceType";
        public const string pMedicalDeathCertificate = "MedicalDeathCertificate";
        public const string pUsers = "Users";
        public const string pEhrRus45DUSF0KQ4 = "EhrRus45DUSF0KQ4";
        // Коллекции
        public const string cCdaDeathSertificates = "CdaDeathSertificates";
        public const string cCdaDeathCertificateV5s = "CdaDeathCertificateV5s";
        public const string ccCardNotes = "cCardNotes";
        // Краткое описание класса
        public const string ObjectDescription = "Журнал печати свидетельства о смерти";
        /// <summary>
        /// Entity name used by the parameterless constructor and by both GetInstance factories.
        /// </summary>
        public const string _Entity = "AKUZ.PRINT_DEATH_CERTIFICATE_FORM";
        #endregion Constants
        #region Ctor
        public PRINT_DEATH_CERTIFICATE_FORM() : base(_Entity) { }
        protected PRINT_DEATH_CERTIFICATE_FORM(string DataName) : base(DataName) { }
        protected PRINT_DEATH_CERTIFICATE_FORM(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }
        protected PRINT_DEATH_CERTIFICATE_FORM(SerializationInfo info, StreamingContext context) : base(info, context) { }
        /// <summary>
        /// Creates instances of this class through the matching protected constructor when the base
        /// class builds or loads an object.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new PRINT_DEATH_CERTIFICATE_FORM(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {
            return new PRINT_DEATH_CERTIFICATE_FORM(DataName);
        }
        #endregion Ctor
        #region Named Steps
        /// <exclude></exclude>   
        public static readonly StepString siaPrintDeathCertificateFormID = new StepString(aPrintDeathCertificateFormID);
        /// <exclude></exclude>   
        public static readonly StepString siaEvidenceNumber = new StepString(aEvidenceNumber);
        /// <exclude></exclude>   
        public static readonly StepString siaIssueDate = new StepString(aIssueDate);
        /// <exclude></exclude>   
        public static readonly StepString siaCulled = new StepString(aCulled);
        /// <exclude></exclude>   
        public static readonly StepString siaDuplicate = new StepString(aDuplicate);
        /// <exclude></exclude>   
        public static readonly StepString siaIsElectronicForm = new StepString(aIsElectronicForm);
        /// <exclude></exclude>   
        public static readonly StepString sichEvidenceType = new StepString(chEvidenceType);
        /// <exclude></exclude>   
        public static readonly StepString sipMedicalDeathCertificate = new StepString(pMedicalDeathCertificate);
        /// <exclude></exclude>   
        public static readonly StepString sipUsers = new StepString(pUsers);
        /// <exclude></exclude>   
        public static readonly StepString sipEhrRus45DUSF0KQ4 = new StepString(pEhrRus45DUSF0KQ4);
        /// <exclude></exclude>   
        public static readonly StepString sicCdaDeathSertificates = new StepString(cCdaDeathSertificates);
        /// <exclude></exclude>   
        public static readonly StepString sicCdaDeathCertificateV5s = new StepString(cCdaDeathCertificateV5s);
        /// <exclude></exclude>   
        public static readonly StepString siccCardNotes = new StepString(ccCardNotes);
        #endregion Named Steps
        #region Fields
        /// <summary>
        /// Field accessors cast with "as" and so return null for a field of another type. The
        /// reference properties below read and write the related object through the field's Value.
        /// </summary>
        public GuidField PrintDeathCertificateFormID { get { return (Fields[aPrintDeathCertificateFormID] as GuidField); } }
        public StringField EvidenceNumber { get { return (Fields[aEvidenceNumber] as StringField); } }
        public DateTimeField IssueDate { get { return (Fields[aIssueDate] as DateTimeField); } }
        public BoolField Culled { get { return (Fields[aCulled] as BoolField); } }
        public BoolField Duplicate { get { return (Fields[aDuplicate] as BoolField); } }
        public BoolField IsElectronicForm { get { return (Fields[aIsElectronicForm] as BoolField); } }
        public MEDICAL_DEATH_CERTIFICATE MedicalDeathCertificate { get { return (Fields[pMedicalDeathCertificate].Value as MEDICAL_DEATH_CERTIFICATE); } set { Fields[pMedicalDeathCertificate].Value = value; } }
        public USERS Users { get { return (Fields[pUsers].Value as USERS); } set { Fields[pUsers].Value = value; } }
        public EHR_RUS_45DUSF0KQ4 EhrRus45DUSF0KQ4 { get { return (Fields[pEhrRus45DUSF0KQ4].Value as EHR_RUS_45DUSF0KQ4); } set { Fields[pEhrRus45DUSF0KQ4].Value = value; } }
        /// <summary>
        /// Two separate child lists of CDA documents, CDA_DEATH_SERTIFICATE and
        /// CDA_DEATH_CERTIFICATE_V5. Each is validated through its items' CardNote.
        /// </summary>
        public ChildList CdaDeathSertificates { get { return (Fields[cCdaDeathSertificates] as ChildList); } }
        public ChildList CdaDeathCertificateV5s { get { return (Fields[cCdaDeathCertificateV5s] as ChildList); } }
        #endregion Fields
        #region Object Factory Methods
        /// <summary>
        /// With no apartment this uses the base static factory, otherwise the given apartment. A
        /// bool argument binds here and any other key binds to the object overload.
        /// </summary>
        public static PRINT_DEATH_CERTIFICATE_FORM GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (PRINT_DEATH_CERTIFICATE_FORM)PRINT_DEATH_CERTIFICATE_FORM.GetInstance(_Entity, isNew);
            else
                return (PRINT_DEATH_CERTIFICATE_FORM)apartment.GetInstance(_Entity, isNew);
        }

        public static PRINT_DEATH_CERTIFICATE_FORM GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (PRINT_DEATH_CERTIFICATE_FORM)PRINT_DEATH_CERTIFICATE_FORM.GetInstance(_Entity, primaryKey);
            else
                return (PRINT_DEATH_CERTIFICATE_FORM)apartment.GetInstance(_Entity, primaryKey);
        }
        /// <summary>
        /// Метод при новой записи устанавливает значения по умолчанию
        /// </summary>
        protected override void Initialize()
        {
            // Defaults are set after base.Initialize, so they override anything the base assigns.
            // The entry starts with the current user and LocalConfiguration's current time, and
            // with Culled, Duplicate and IsElectronicForm all false.
            base.Initialize();
            Culled.Value = false;
            Users = LocalConfiguration.CurrentUser;
            IssueDate.Value = LocalConfiguration.GetDateTime();
            Duplicate.Value = false;
            IsElectronicForm.Value = false;
        }
        #endregion Object Factory Methods
        #region GetRequiredAttributes
        /// <summary>
        /// Only for a ValidationContext, the required attributes of each card-note entity are
        /// attached under the path from each CDA collection to its CardNote. This lets
        /// InternalValidate validate those notes with their needed fields present. Other contexts
        /// return the base set unchanged.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection required = base.GetRequiredAttributes(context);

            if (context is ValidationContext)
            {
                required.GetCollection(new Path(sicCdaDeathCertificateV5s, CDA_DEATH_CERTIFICATE_V5.sipCardNote)).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.CN_CDA_DEATH_CERTIFICATE_V5", context)
                );
                required.GetCollection(new Path(sicCdaDeathSertificates, CDA_DEATH_SERTIFICATE.sipCardNote)).Add(
                    BaseObject.GetRequiredAttributes("AKUZ.CN_CDA_DEATH_SERTIFICATE", context)
                );
            }
            return required;
        }
        #endregion GetRequiredAttributes
        #region InternalValidate
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors are collected first; card-note errors from both collections are then
            // joined into the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            if (CdaDeathCertificateV5s.Count > 0)
            {
                // Every V5 document's CardNote is validated with the same context, so one failing
                // note adds its errors without stopping the others.
                foreach (CDA_DEATH_CERTIFICATE_V5 CdaDeathCertificateV5 in CdaDeathCertificateV5s)
                {
                    errors.Join(CdaDeathCertificateV5.CardNote.Validate(context));
                }
            }
            if (CdaDeathSertificates.Count > 0)
            {
                // The same check is then run for the notes of the CDA_DEATH_SERTIFICATE list.
                foreach (CDA_DEATH_SERTIFICATE CdaDeathSertificate in CdaDeathSertificates)
                {
                    errors.Join(CdaDeathSertificate.CardNote.Validate(context));
                }
            }
            return errors;
        }
        #endregion InternalValidate
        #region CalculateAttribute
        /// <summary>
        /// Handles only the ccCardNotes attribute. It appends to the ChildList already held in the
        /// field, so the list must exist before this runs. Every object in this entry's Apartment
        /// is scanned, and CARD_NOTE objects with deathRemoved set are skipped.
        /// </summary>
        protected override void CalculateAttribute(IObjectField of, StepString step)
        {
            if ((of.Description as IAttribute).Name == ccCardNotes)
            {
                ChildList cCardNotes = (ChildList)of.Value;
                foreach (BaseObject bo in Apartment)
                {
                    CARD_NOTE cardNote = bo as CARD_NOTE;
                    if (cardNote != null && !(cardNote).deathRemoved)
                    {
                        // First rule: the note's Emdr ID and name fields both have a non-null
                        // value, and they equal this object's primary key string and description
                        // name. Because this is checked first, a note matching it is added once
                        // and the second rule is not tried.
                        if (cardNote.EmdrBaseObjectID.HasValue && !cardNote.EmdrBaseObjectID.IsNull &&
                            cardNote.EmdrBaseObjectName.HasValue && !cardNote.EmdrBaseObjectName.IsNull &&
                            this.PrimaryKeyAsString.Equals(cardNote.EmdrBaseObjectID.Value) &&
                            this.Description.Name.Equals(cardNote.EmdrBaseObjectName.Value))
                        {
                            cCardNotes.Add(cardNote);
                        }
                        else if (cardNote.CdaDocumentField.WasReaded)
                        {
                            CDA_DEATH_CERTIFICATE_V5 cdaDeathCertificateV5 = cardNote.CdaDocument as CDA_DEATH_CERTIFICATE_V5;
                            if (cdaDeathCertificateV5 != null)
                            {
                                BaseObject printDeathCertificateForm = cdaDeathCertificateV5.PrintDeathCertificateForm;
                                if (printDeathCertificateForm != null && printDeathCertificateForm.Equals(this))
                                {
                                    cCardNotes.Add(cardNote);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                base.CalculateAttribute(of, step);
            }
            // Runs after either branch, so for cCardNotes the base calculation follows once the
            // list has been filled.
            base.CalculateAttribute(of, step);
        }
        #endregion CalculateAttribute
        #region Enums
        /// <summary>
        /// Integer values 1 to 4 accepted by the EvidenceType choice field. Unlike the other choice
        /// classes here, there is no 0.
        /// </summary>
        public static class _EvidenceType
        {
            public const int _1 = 1;
            public const int _2 = 2;
            public const int _3 = 3;
            public const int _4 = 4;
        }
        #endregion Enums
    }
}
