/*
 * Defines the data object for the list of patient movements between departments during a
 * hospitalisation. The section may link to any of four parent documents: an oncology inpatient
 * treatment document, a hospital epicrisis, or one of two discharge epicrisis types. It owns a
 * child list of VIMIS_PATIENT_STAYING_HOSPITALISATION records. Instances come from the GetInstance
 * overloads, either directly or through an Apartment. Validation requires at least one linked
 * document and at least one child, and the same StepString paths are declared required in
 * GetRequiredAttributes.
 */
#pragma warning disable CS1591

using System;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Attributes;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable]
    public class VIMIS_SECTION_EPICRISIS_DEPARTMENTS : AKUZDataObject
    {
        #region Constructors

        /// <summary>
        /// The public constructor fixes the entity name "AKUZ.VIMIS_SECTION_EPICRISIS_DEPARTMENTS",
        /// matching _Entity. The protected overloads forward their arguments unchanged to
        /// AKUZDataObject.
        /// </summary>
        public VIMIS_SECTION_EPICRISIS_DEPARTMENTS() : base("AKUZ.VIMIS_SECTION_EPICRISIS_DEPARTMENTS") { }

        protected VIMIS_SECTION_EPICRISIS_DEPARTMENTS(string DataName) : base(DataName) { }

        protected VIMIS_SECTION_EPICRISIS_DEPARTMENTS(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected VIMIS_SECTION_EPICRISIS_DEPARTMENTS(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// These factory hook overrides return new objects of this concrete type, built either from
        /// a description, apartment and key or from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_SECTION_EPICRISIS_DEPARTMENTS(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {   
            return new VIMIS_SECTION_EPICRISIS_DEPARTMENTS(DataName);
        }

        #endregion
            
            /// <summary>
            /// The identifier is a GuidField returned by reference from Fields, so reads and writes
            /// go through the field object.
            /// </summary>
            public const string aVimisSectionEpicrisisDepartmentsID = "VimisSectionEpicrisisDepartmentsID";
            public GuidField VimisSectionEpicrisisDepartmentsID
            {
                get { return (GuidField)Fields[aVimisSectionEpicrisisDepartmentsID]; }
            }   
            public static readonly StepString siaVimisSectionEpicrisisDepartmentsID = new StepString(aVimisSectionEpicrisisDepartmentsID);

    /// <summary>
    /// Each reference property casts the named field's Value on get and assigns it on set. A null
    /// result means no document of that kind is linked.
    /// </summary>
    public const string pCdaOnkoInpatientTreatment = "CdaOnkoInpatientTreatment";
        
    public CDA_ONKO_INPATIENT_TREATMENT CdaOnkoInpatientTreatment
    {
        get { return (CDA_ONKO_INPATIENT_TREATMENT)Fields[pCdaOnkoInpatientTreatment].Value; }
        set { Fields[pCdaOnkoInpatientTreatment].Value = value; }
    }
    
    /// <summary>
    /// The sip-prefixed statics are the paths that GetRequiredAttributes registers and
    /// InternalValidate uses as error keys. Renaming a constant changes both.
    /// </summary>
    public static readonly StepString sipCdaOnkoInpatientTreatment = new StepString(pCdaOnkoInpatientTreatment);
    public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
        
    public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
    {
        get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
        set { Fields[pVimisHospitalEpicrisis].Value = value; }
    }
    
    public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
    public const string pCdaHospitalDischargeEpicrisisRenmezo = "CdaHospitalDischargeEpicrisisRenmezo";
        
    public CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO CdaHospitalDischargeEpicrisisRenmezo
    {
        get { return (CDA_HOSPITAL_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value; }
        set { Fields[pCdaHospitalDischargeEpicrisisRenmezo].Value = value; }
    }
    
    public static readonly StepString sipCdaHospitalDischargeEpicrisisRenmezo = new StepString(pCdaHospitalDischargeEpicrisisRenmezo);
    public const string pCdaMatherinityHospDischargeEpicrisisRenmezo = "CdaMatherinityHospDischargeEpicrisisRenmezo";
        
    public CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO CdaMatherinityHospDischargeEpicrisisRenmezo
    {
        get { return (CDA_MATHERINITY_HOSP_DISCHARGE_EPICRISIS_RENMEZO)Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value; }
        set { Fields[pCdaMatherinityHospDischargeEpicrisisRenmezo].Value = value; }
    }
    
    public static readonly StepString sipCdaMatherinityHospDischargeEpicrisisRenmezo = new StepString(pCdaMatherinityHospDischargeEpicrisisRenmezo);
    public const string cVimisPatientStayingHospitalisations = "VimisPatientStayingHospitalisations";
            
    /// <summary>
    /// This is the child list of hospitalisation stays. InternalValidate requires its Count to be
    /// above zero.
    /// </summary>
    public ChildList VimisPatientStayingHospitalisations
    {
        get { return (ChildList)Fields[cVimisPatientStayingHospitalisations]; }
    }
    
    public static readonly StepString sicVimisPatientStayingHospitalisations = new StepString(cVimisPatientStayingHospitalisations);

        #region GetInstance

        public const string ObjectDescription = "Перемещения пациента в медицинской организации в рамках текущей госпитализации";
        public const string _Entity = "AKUZ.VIMIS_SECTION_EPICRISIS_DEPARTMENTS";

        /// <summary>
        /// With a null apartment these overloads call the static base GetInstance by _Entity;
        /// otherwise they delegate to apartment.GetInstance. The first overload passes isNew
        /// through, and the second loads by primary key.
        /// </summary>
        public static VIMIS_SECTION_EPICRISIS_DEPARTMENTS GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)GetInstance(_Entity, isNew);
            else
                return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)apartment.GetInstance(_Entity, isNew);
        }
        public static VIMIS_SECTION_EPICRISIS_DEPARTMENTS GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_SECTION_EPICRISIS_DEPARTMENTS)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// Only for a ValidationContext, the base paths are extended. The child collection gets the
        /// required attributes of "AKUZ.VIMIS_PATIENT_STAYING_HOSPITALISATION", and all four
        /// document references are added.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.GetCollection(sicVimisPatientStayingHospitalisations).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_PATIENT_STAYING_HOSPITALISATION", context));
                res.Add(sipCdaHospitalDischargeEpicrisisRenmezo);
                res.Add(sipCdaMatherinityHospDischargeEpicrisisRenmezo);
                res.Add(sipCdaOnkoInpatientTreatment);
                res.Add(sipVimisHospitalEpicrisis);
            }
            return res;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // The link check fails only when all four references are null. Setting any single one,
            // such as CdaOnkoInpatientTreatment alone, makes the condition false. The missing-link
            // message is always filed under the CdaHospitalDischargeEpicrisisRenmezo path,
            // whichever document the caller meant to set.
            if (CdaHospitalDischargeEpicrisisRenmezo == null && CdaMatherinityHospDischargeEpicrisisRenmezo == null && CdaOnkoInpatientTreatment == null && VimisHospitalEpicrisis == null)
            {
                res[this,sipCdaHospitalDischargeEpicrisisRenmezo] = "Отсутствует привязка к документу";
            }
                        
            // Zero stays produce a required-field error keyed to the collection. Otherwise each
            // stay is validated and its errors are added into res.
            if (VimisPatientStayingHospitalisations.Count == 0)
                res[this, sicVimisPatientStayingHospitalisations] = "Обязательное поле";
            else
                Validate(context, sicVimisPatientStayingHospitalisations, res);

            // The returned collection holds the base errors, the link error and the child errors,
            // so one call reports all of them.
            return res;
        }
    }
}
