/*
 * Holds an entity with date-time, text and flag fields, a Guid identifier, ten references and one
 * child list, all stored in the inherited Fields collection and reached through properties keyed
 * by the string constants. Validation ties three fields together: once EhrRusL0T0ENKF8H,
 * DeathPlaceDesc or LpuMainTo is filled, InternalValidate demands all three. Under any
 * ValidationContext, GetRequiredAttributes lists those three together with IsTransportation and
 * nests the required paths of AKUZ.REFERENCE_TO_EHR_RUS_LK4APK3PIE under the child list.
 * Initialize sets IsTransportation to false, and the StepString fields at the end name each field
 * as a path step for these calls.
 */
using System;
using VCLib;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;
using System.Runtime.Serialization;
using EHR.Entities;

namespace AKUZ.Entities
{
    /// <summary>
    /// Текущее место нахождения пациента с кас
    /// </summary>
    [Serializable]
    public class CDA_SECTION_CRITPERCONDEST_RENMEZO : AKUZDataObject
    {
        #region Constants
        /// <summary>
        /// Ориентировочное время оказания медицинской услуги
        /// MedicalCareDateTime
        /// </summary>
        public const string aMedicalCareDateTime = "MedicalCareDateTime";
        
        /// <summary>
        /// Информация передана в СМП
        /// TransmittingInfoDateTime
        /// </summary>
        public const string aTransmittingInfoDateTime = "TransmittingInfoDateTime";
        
        /// <summary>
        /// Место смерти
        /// DeathPlaceDesc
        /// </summary>
        public const string aDeathPlaceDesc = "DeathPlaceDesc";
        
        /// <summary>
        /// Требуется перевод на другой медицинский пункт
        /// IsTransportation
        /// </summary>
        public const string aIsTransportation = "IsTransportation";
        
        /// <summary>
        /// Комментарий
        /// KASDesc
        /// </summary>
        public const string aKASDesc = "KASDesc";
        
        /// <summary>
        /// Время подписания документа
        /// KASSignDateTime
        /// </summary>
        public const string aKASSignDateTime = "KASSignDateTime";
        
        /// <summary>
        /// cdaSectionCritpercondestRenmezoID
        /// CdaSectionCritpercondestRenmezoID
        /// </summary>
        public const string aCdaSectionCritpercondestRenmezoID = "CdaSectionCritpercondestRenmezoID";
        
        /// <summary>
        /// pEhrRusC42001
        /// </summary>
        public const string pEhrRusC42001 = "EhrRusC42001";
        
        /// <summary>
        /// pLpuMain
        /// </summary>
        public const string pLpuMain = "LpuMain";
        
        /// <summary>
        /// pPost
        /// </summary>
        public const string pPost = "Post";
        
        /// <summary>
        /// pEhrRusL0T0ENKF8H
        /// </summary>
        public const string pEhrRusL0T0ENKF8H = "EhrRusL0T0ENKF8H";
        
        /// <summary>
        /// pLpuMainTo
        /// </summary>
        public const string pLpuMainTo = "LpuMainTo";
        
        /// <summary>
        /// pBranch
        /// </summary>
        public const string pBranch = "Branch";
        
        /// <summary>
        /// pEhrRusBcvqu912p4
        /// </summary>
        public const string pEhrRusBcvqu912p4 = "EhrRusBcvqu912p4";
        
        /// <summary>
        /// pEhrRusVfatd3j785
        /// </summary>
        public const string pEhrRusVfatd3j785 = "EhrRusVfatd3j785";
        
        /// <summary>
        /// pEhrRusLk4apk3pie
        /// </summary>
        public const string pEhrRusLk4apk3pie = "EhrRusLk4apk3pie";
        
        /// <summary>
        /// pCdaNorviNex
        /// </summary>
        public const string pCdaNorviNex = "CdaNorviNex";
        
        /// <summary>
        /// cReferenceToEhrRusLk4apk3pies
        /// </summary>
        public const string cReferenceToEhrRusLk4apk3pies = "ReferenceToEhrRusLk4apk3pies";
        
        /// <summary>
        /// Описание объекта домена
        /// </summary>
        public const string ObjectDescription = "Текущее место нахождения пациента с кас";

        /// <summary>
        /// Идентификатор объекта, в рамках которого описывается домен
        /// </summary>
        public const string _Entity = "AKUZ.CDA_SECTION_CRITPERCONDEST_RENMEZO";
        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless constructor binds the object to _Entity. The protected ones serve
        /// KernelGetObject, subclasses and deserialization.
        /// </summary>
        public CDA_SECTION_CRITPERCONDEST_RENMEZO() : base(_Entity) { }

        protected CDA_SECTION_CRITPERCONDEST_RENMEZO(string DataName) : base(DataName) { }

        protected CDA_SECTION_CRITPERCONDEST_RENMEZO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        /// <summary>
        /// Deserialization constructor; all field state is restored by the base constructor.
        /// </summary>
        protected CDA_SECTION_CRITPERCONDEST_RENMEZO(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion

        #region Methods
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            // Returns this class, so the casts in the GetInstance overloads succeed for objects
            // built from a description, apartment and key.
            return new CDA_SECTION_CRITPERCONDEST_RENMEZO(od, apartment, pkValue);
        }

        protected override BaseObject KernelGetObject()
        {
            // Carries this object's DataName into the new one rather than _Entity.
            return new CDA_SECTION_CRITPERCONDEST_RENMEZO(this.DataName);
        }

        // <summary>
        // Ориентировочное время оказания медицинской услуги
        // MedicalCareDateTime
        // </summary>
        public DateTimeField MedicalCareDateTime { get { return (DateTimeField)this.Fields[aMedicalCareDateTime]; } }
        
        // <summary>
        // Информация передана в СМП
        // TransmittingInfoDateTime
        // </summary>
        public DateTimeField TransmittingInfoDateTime { get { return (DateTimeField)this.Fields[aTransmittingInfoDateTime]; } }
        
        // <summary>
        // Место смерти
        // DeathPlaceDesc
        // </summary>
        public StringField DeathPlaceDesc { get { return (StringField)this.Fields[aDeathPlaceDesc]; } }
        
        // <summary>
        // Требуется перевод на другой медицинский пункт
        // IsTransportation
        // </summary>
        public BoolField IsTransportation { get { return (BoolField)this.Fields[aIsTransportation]; } }
        
        // <summary>
        // Комментарий
        // KASDesc
        // </summary>
        public StringField KASDesc { get { return (StringField)this.Fields[aKASDesc]; } }
        
        // <summary>
        // Время подписания документа
        // KASSignDateTime
        // </summary>
        public DateTimeField KASSignDateTime { get { return (DateTimeField)this.Fields[aKASSignDateTime]; } }
        
        /// <summary>
        /// cdaSectionCritpercondestRenmezoID
        /// CdaSectionCritpercondestRenmezoID
        /// </summary>
        public GuidField CdaSectionCritpercondestRenmezoID { get { return (GuidField)this.Fields[aCdaSectionCritpercondestRenmezoID]; } }
        
        /// <summary>
        /// Свойство для поля EhrRusC42001
        /// </summary>
        public EHR_RUS_C42001 EhrRusC42001
        {
            // An unset reference reads as null through the cast. The null checks in
            // InternalValidate depend on this.
            get { return (EHR_RUS_C42001)this.Fields[pEhrRusC42001].Value; }
            set { this.Fields[pEhrRusC42001].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля LpuMain
        /// </summary>
        public LPU_MAIN LpuMain
        {
            // LpuMain and LpuMainTo are separate fields of the same LPU_MAIN type, and only
            // LpuMainTo takes part in the validation below.
            get { return (LPU_MAIN)this.Fields[pLpuMain].Value; }
            set { this.Fields[pLpuMain].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля Post
        /// </summary>
        public POST Post
        {
            get { return (POST)this.Fields[pPost].Value; }
            set { this.Fields[pPost].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusL0T0ENKF8H
        /// </summary>
        public EHR_RUS_L0T0ENKF8H EhrRusL0T0ENKF8H
        {
            // EhrRusL0T0ENKF8H is one of the three linked fields in InternalValidate. Setting it
            // alone makes DeathPlaceDesc and LpuMainTo required.
            get { return (EHR_RUS_L0T0ENKF8H)this.Fields[pEhrRusL0T0ENKF8H].Value; }
            set { this.Fields[pEhrRusL0T0ENKF8H].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля LpuMainTo
        /// </summary>
        public LPU_MAIN LpuMainTo
        {
            // A non-null LpuMainTo likewise starts the checks for EhrRusL0T0ENKF8H and
            // DeathPlaceDesc.
            get { return (LPU_MAIN)this.Fields[pLpuMainTo].Value; }
            set { this.Fields[pLpuMainTo].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля Branch
        /// </summary>
        public BRANCH Branch
        {
            get { return (BRANCH)this.Fields[pBranch].Value; }
            set { this.Fields[pBranch].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusBcvqu912p4
        /// </summary>
        public EHR_RUS_BCVQU912P4 EhrRusBcvqu912p4
        {
            get { return (EHR_RUS_BCVQU912P4)this.Fields[pEhrRusBcvqu912p4].Value; }
            set { this.Fields[pEhrRusBcvqu912p4].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusVfatd3j785
        /// </summary>
        public EHR_RUS_VFATD3J785 EhrRusVfatd3j785
        {
            get { return (EHR_RUS_VFATD3J785)this.Fields[pEhrRusVfatd3j785].Value; }
            set { this.Fields[pEhrRusVfatd3j785].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля EhrRusLk4apk3pie
        /// </summary>
        public EHR_RUS_LK4APK3PIE EhrRusLk4apk3pie
        {
            // EhrRusLk4apk3pie is a single reference, separate from the
            // ReferenceToEhrRusLk4apk3pies child list, which is validated with its own entity's
            // paths.
            get { return (EHR_RUS_LK4APK3PIE)this.Fields[pEhrRusLk4apk3pie].Value; }
            set { this.Fields[pEhrRusLk4apk3pie].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля CdaNorviNex
        /// </summary>
        public CDA_KAS_RENMEZO CdaNorviNex
        {
            // The property name and its CDA_KAS_RENMEZO type differ. Storage is keyed by the
            // pCdaNorviNex constant, so renaming the property does not move the field.
            get { return (CDA_KAS_RENMEZO)this.Fields[pCdaNorviNex].Value; }
            set { this.Fields[pCdaNorviNex].Value = value; }
        }
        
        /// <summary>
        /// Свойство для поля ReferenceToEhrRusLk4apk3pies
        /// </summary>
        public ChildList ReferenceToEhrRusLk4apk3pies { get { return (ChildList)this.Fields[cReferenceToEhrRusLk4apk3pies]; } }
        
        public static CDA_SECTION_CRITPERCONDEST_RENMEZO GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // A null apartment sends creation to the inherited static GetInstance; otherwise
                // the apartment creates the object. The result is cast to this class, so a
                // different type coming back throws InvalidCastException.
                return (CDA_SECTION_CRITPERCONDEST_RENMEZO)GetInstance(_Entity, isNew);
            }
            else
            {
                return (CDA_SECTION_CRITPERCONDEST_RENMEZO)apartment.GetInstance(_Entity, isNew);
            }
        }

        public static CDA_SECTION_CRITPERCONDEST_RENMEZO GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
            {
                // Primary-key lookup with the same routing. A bool argument binds to the isNew
                // overload instead.
                return (CDA_SECTION_CRITPERCONDEST_RENMEZO)GetInstance(_Entity, primaryKey);
            }
            else
            {
                return (CDA_SECTION_CRITPERCONDEST_RENMEZO)apartment.GetInstance(_Entity, primaryKey);
            }
        }

        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            // Begins with the base list so inherited paths stay. Other context types get that list
            // back unchanged.
            PathsCollection pathsCollection = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                // These four paths are listed for every ValidationContext. InternalValidate, by
                // contrast, enforces the first three only as a group, when one of them is set, and
                // does not check IsTransportation.
                pathsCollection.Add(sipEhrRusL0T0ENKF8H);
                pathsCollection.Add(siaDeathPlaceDesc);
                pathsCollection.Add(sipLpuMainTo);
                pathsCollection.Add(siaIsTransportation);
                // The child entity's required paths, fetched by its name for the same context, are
                // placed under the child-list step so they apply to each item of
                // ReferenceToEhrRusLk4apk3pies.
                pathsCollection.GetCollection(sicReferenceToEhrRusLk4apk3pies).Add(BaseObject.GetRequiredAttributes("AKUZ.REFERENCE_TO_EHR_RUS_LK4APK3PIE", context));
            }
            return pathsCollection;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and the checks below add to the same collection.
            ValidateErrorsCollection errors = base.InternalValidate(context);
            // The group check starts when any one of the three is present: a non-null
            // EhrRusL0T0ENKF8H, non-empty DeathPlaceDesc, or non-null LpuMainTo. Example: with
            // only DeathPlaceDesc filled, errors go to sipEhrRusL0T0ENKF8H and sipLpuMainTo; with
            // all three empty, none are added.
            if (this.EhrRusL0T0ENKF8H != null || !this.DeathPlaceDesc.IsEmpty || this.LpuMainTo != null)
            {
                if (this.EhrRusL0T0ENKF8H == null)
                {
                    // Errors are keyed by this object and the field's step, so each missing member
                    // of the group gets its own entry.
                    errors[this, sipEhrRusL0T0ENKF8H] = "Обязательное поле";
                }
                if (this.DeathPlaceDesc.IsEmpty)
                {
                    // DeathPlaceDesc is tested through the field's IsEmpty, because the property
                    // returns the field object rather than its text.
                    errors[this, siaDeathPlaceDesc] = "Обязательное поле";
                }
                if (this.LpuMainTo == null)
                {
                    errors[this, sipLpuMainTo] = "Обязательное поле";
                }
            }
            // An empty child list skips child validation; otherwise the inherited Validate runs
            // over the list step into the same errors collection.
            if (this.ReferenceToEhrRusLk4apk3pies.Count > 0)
            {
                Validate(context, sicReferenceToEhrRusLk4apk3pies, errors);
            }
            return errors;
        }
        
        protected override void Initialize()
        {
            // Base setup runs first, then IsTransportation is set to false, so a new object
            // already holds a value for a field that GetRequiredAttributes lists as required.
            base.Initialize();
            this.IsTransportation.Value = false;
        }
        #endregion

        #region Steps
        /// <summary>
        /// Each StepString wraps the matching constant, and the constant's a, p or c prefix becomes
        /// sia, sip or sic here.
        /// </summary>
        public static readonly StepString siaMedicalCareDateTime = new StepString(aMedicalCareDateTime);
        public static readonly StepString siaTransmittingInfoDateTime = new StepString(aTransmittingInfoDateTime);
        /// <summary>
        /// siaDeathPlaceDesc and siaIsTransportation are the steps that GetRequiredAttributes adds.
        /// siaDeathPlaceDesc is also an error key in InternalValidate.
        /// </summary>
        public static readonly StepString siaDeathPlaceDesc = new StepString(aDeathPlaceDesc);
        public static readonly StepString siaIsTransportation = new StepString(aIsTransportation);
        public static readonly StepString siaKASDesc = new StepString(aKASDesc);
        public static readonly StepString siaKASSignDateTime = new StepString(aKASSignDateTime);
        public static readonly StepString siaCdaSectionCritpercondestRenmezoID = new StepString(aCdaSectionCritpercondestRenmezoID);
        public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
        public static readonly StepString sipLpuMain = new StepString(pLpuMain);
        public static readonly StepString sipPost = new StepString(pPost);
        /// <summary>
        /// sipEhrRusL0T0ENKF8H and sipLpuMainTo serve both as required paths and as error keys for
        /// the linked-field check.
        /// </summary>
        public static readonly StepString sipEhrRusL0T0ENKF8H = new StepString(pEhrRusL0T0ENKF8H);
        public static readonly StepString sipLpuMainTo = new StepString(pLpuMainTo);
        public static readonly StepString sipBranch = new StepString(pBranch);
        public static readonly StepString sipEhrRusBcvqu912p4 = new StepString(pEhrRusBcvqu912p4);
        public static readonly StepString sipEhrRusVfatd3j785 = new StepString(pEhrRusVfatd3j785);
        public static readonly StepString sipEhrRusLk4apk3pie = new StepString(pEhrRusLk4apk3pie);
        public static readonly StepString sipCdaNorviNex = new StepString(pCdaNorviNex);
        /// <summary>
        /// sicReferenceToEhrRusLk4apk3pies is the step under which child paths are nested and over
        /// which Validate runs. Static readonly fields initialize in textual order, but each one
        /// depends only on a const.
        /// </summary>
        public static readonly StepString sicReferenceToEhrRusLk4apk3pies = new StepString(cReferenceToEhrRusLk4apk3pies);
        #endregion
    }
}
