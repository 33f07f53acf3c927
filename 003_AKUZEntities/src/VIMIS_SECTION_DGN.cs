/*
 * Defines the data object for a diagnosis section. The section links to one of three parent
 * documents (consultation document, hospital epicrisis or instrumental research document) and owns
 * a child list of VIMIS_DIAGNOSIS records. Callers obtain instances through the static GetInstance
 * overloads, which route through an Apartment when one is given. Field access goes through the
 * base Fields indexer, keyed by the name constants declared here. GetRequiredAttributes and
 * InternalValidate use the same StepString paths, so what is declared required matches what is
 * checked.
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
    public class VIMIS_SECTION_DGN : AKUZDataObject
    {
        #region Constructors

        /// <summary>
        /// The public constructor binds the object to the entity name "AKUZ.VIMIS_SECTION_DGN", the
        /// same text as _Entity. The protected overloads pass their arguments unchanged to
        /// AKUZDataObject.
        /// </summary>
        public VIMIS_SECTION_DGN() : base("AKUZ.VIMIS_SECTION_DGN") { }

        protected VIMIS_SECTION_DGN(string DataName) : base(DataName) { }

        protected VIMIS_SECTION_DGN(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected VIMIS_SECTION_DGN(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// These overrides of the base factory hooks return a new VIMIS_SECTION_DGN, either from a
        /// description, apartment and key or from the current DataName, so that objects built
        /// through them keep this concrete type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_SECTION_DGN(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {   
            return new VIMIS_SECTION_DGN(DataName);
        }

        #endregion
            
            /// <summary>
            /// The primary key is exposed as the GuidField object itself, not its value, so callers
            /// read and write through the field.
            /// </summary>
            public const string aVimisSectionDgnID = "VimisSectionDgnID";
            public GuidField VimisSectionDgnID
            {
                get { return (GuidField)Fields[aVimisSectionDgnID]; }
            }   
            public static readonly StepString siaVimisSectionDgnID = new StepString(aVimisSectionDgnID);

    /// <summary>
    /// The sip and sic StepString statics wrap these name constants. They serve as paths in
    /// GetRequiredAttributes and as keys in the validation error collection.
    /// </summary>
    public const string pVimisCdaConsultationDocument = "VimisCdaConsultationDocument";
        
    /// <summary>
    /// The reference properties cast the named field's Value. The getter yields null when nothing
    /// is linked, and InternalValidate relies on that.
    /// </summary>
    public VIMIS_CDA_CONSULTATION_DOCUMENT VimisCdaConsultationDocument
    {
        get { return (VIMIS_CDA_CONSULTATION_DOCUMENT)Fields[pVimisCdaConsultationDocument].Value; }
        set { Fields[pVimisCdaConsultationDocument].Value = value; }
    }
    
    public static readonly StepString sipVimisCdaConsultationDocument = new StepString(pVimisCdaConsultationDocument);
    public const string pVimisHospitalEpicrisis = "VimisHospitalEpicrisis";
        
    public VIMIS_HOSPITAL_EPICRISIS VimisHospitalEpicrisis
    {
        get { return (VIMIS_HOSPITAL_EPICRISIS)Fields[pVimisHospitalEpicrisis].Value; }
        set { Fields[pVimisHospitalEpicrisis].Value = value; }
    }
    
    public static readonly StepString sipVimisHospitalEpicrisis = new StepString(pVimisHospitalEpicrisis);
    public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
        
    public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
    {
        get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; }
        set { Fields[pVimisInstrumentalResearchDocument].Value = value; }
    }
    
    public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString(pVimisInstrumentalResearchDocument);
    public const string cVimisDiagnosiss = "VimisDiagnosiss";
            
    /// <summary>
    /// The diagnosis children are returned as the field cast to ChildList. Its Count drives the
    /// required check in InternalValidate.
    /// </summary>
    public ChildList VimisDiagnosiss
    {
        get { return (ChildList)Fields[cVimisDiagnosiss]; }
    }
    
    public static readonly StepString sicVimisDiagnosiss = new StepString(cVimisDiagnosiss);

        #region GetInstance

        public const string ObjectDescription = "Сведения о диагнозах";
        public const string _Entity = "AKUZ.VIMIS_SECTION_DGN";

        /// <summary>
        /// Both overloads look up the entity by the _Entity name. With a null apartment they call
        /// the static base GetInstance; otherwise they ask the apartment. This overload passes
        /// isNew through, and the one below loads by primary key.
        /// </summary>
        public static VIMIS_SECTION_DGN GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_DGN)GetInstance(_Entity, isNew);
            else
                return (VIMIS_SECTION_DGN)apartment.GetInstance(_Entity, isNew);
        }
        public static VIMIS_SECTION_DGN GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_DGN)GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_SECTION_DGN)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// In a ValidationContext only, the required paths are extended. The diagnosis collection
        /// gets the required attributes of "AKUZ.VIMIS_DIAGNOSIS", and all three document
        /// references are added on top of the base paths.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.GetCollection(sicVimisDiagnosiss).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_DIAGNOSIS", context));
                res.Add(sipVimisCdaConsultationDocument);
                res.Add(sipVimisHospitalEpicrisis);
                res.Add(sipVimisInstrumentalResearchDocument);
            }
            return res;
        }
        
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
            // Any one linked document satisfies this check. For example, with only
            // VimisHospitalEpicrisis set, the condition is false and no error is added. If all
            // three are null, the error is reported under the consultation document path.
            if (VimisCdaConsultationDocument == null && VimisHospitalEpicrisis == null && VimisInstrumentalResearchDocument == null)
            {
                res[this,sipVimisCdaConsultationDocument] = "Отсутствует привязка к документу";
            }
                        
            // An empty diagnosis list is an error. Otherwise each child is validated into the same
            // res, so child errors and this object's errors come back together.
            if (VimisDiagnosiss.Count == 0)
                res[this, sicVimisDiagnosiss] = "Обязательное поле";
            else
                Validate(context, sicVimisDiagnosiss, res);

            return res;
        }
    }
}
