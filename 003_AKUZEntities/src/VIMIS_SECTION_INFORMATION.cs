/*
 * Defines the data object that holds additional instrumental research protocol data. It has three
 * scalar fields (a boolean sign, a text description and an integer fraction), links to four EHR
 * entities and one instrumental research document, and owns three child lists. Instances come from
 * the GetInstance overloads, either directly or through an Apartment. Unlike the sibling section
 * entities, no reference or child here is required. Validation only walks the child lists that
 * have entries, and GetRequiredAttributes adds nothing for the references.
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
    public class VIMIS_SECTION_INFORMATION : AKUZDataObject
    {
        #region Constructors

        /// <summary>
        /// The public constructor uses the entity name "AKUZ.VIMIS_SECTION_INFORMATION", matching
        /// _Entity. The other constructors forward their arguments unchanged to AKUZDataObject.
        /// </summary>
        public VIMIS_SECTION_INFORMATION() : base("AKUZ.VIMIS_SECTION_INFORMATION") { }

        protected VIMIS_SECTION_INFORMATION(string DataName) : base(DataName) { }

        protected VIMIS_SECTION_INFORMATION(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

        protected VIMIS_SECTION_INFORMATION(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// These factory hook overrides return new VIMIS_SECTION_INFORMATION objects, built from a
        /// description, apartment and key or from the current DataName.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new VIMIS_SECTION_INFORMATION(od, apartment, pkValue);
        }
        protected override BaseObject KernelGetObject()
        {   
            return new VIMIS_SECTION_INFORMATION(DataName);
        }

        #endregion
            
            /// <summary>
            /// The scalar fields are returned as typed field objects from Fields, not as raw
            /// values. Callers read and assign values through BoolField, StringField and IntField.
            /// </summary>
            public const string aSpotSign = "SpotSign";
            public BoolField SpotSign
            {
                get { return (BoolField)Fields[aSpotSign]; }
            }   
            public static readonly StepString siaSpotSign = new StepString(aSpotSign);
    
            public const string aONMKDescription = "ONMKDescription";
            public StringField ONMKDescription
            {
                get { return (StringField)Fields[aONMKDescription]; }
            }   
            public static readonly StepString siaONMKDescription = new StepString(aONMKDescription);
    
            /// <summary>
            /// LeftVentrEjectFraction is an IntField, and this code checks no range on it.
            /// </summary>
            public const string aLeftVentrEjectFraction = "LeftVentrEjectFraction";
            public IntField LeftVentrEjectFraction
            {
                get { return (IntField)Fields[aLeftVentrEjectFraction]; }
            }   
            public static readonly StepString siaLeftVentrEjectFraction = new StepString(aLeftVentrEjectFraction);
    
            public const string aVimisSectionInformationID = "VimisSectionInformationID";
            public GuidField VimisSectionInformationID
            {
                get { return (GuidField)Fields[aVimisSectionInformationID]; }
            }   
            public static readonly StepString siaVimisSectionInformationID = new StepString(aVimisSectionInformationID);

    /// <summary>
    /// The references to EHR.Entities types use full namespace qualification. Their getters cast
    /// the field's Value, which is null when nothing is linked. No shown validation checks any of
    /// these five references.
    /// </summary>
    public const string pEhrRusC42001 = "EhrRusC42001";
        
    public EHR.Entities.EHR_RUS_C42001 EhrRusC42001
    {
        get { return (EHR.Entities.EHR_RUS_C42001)Fields[pEhrRusC42001].Value; }
        set { Fields[pEhrRusC42001].Value = value; }
    }
    
    /// <summary>
    /// The sip statics for the references are declared but not used in this class's
    /// GetRequiredAttributes or InternalValidate.
    /// </summary>
    public static readonly StepString sipEhrRusC42001 = new StepString(pEhrRusC42001);
    public const string pEhrRusMas7stea9t = "EhrRusMas7stea9t";
        
    public EHR.Entities.EHR_RUS_MAS7STEA9T EhrRusMas7stea9t
    {
        get { return (EHR.Entities.EHR_RUS_MAS7STEA9T)Fields[pEhrRusMas7stea9t].Value; }
        set { Fields[pEhrRusMas7stea9t].Value = value; }
    }
    
    public static readonly StepString sipEhrRusMas7stea9t = new StepString(pEhrRusMas7stea9t);
    public const string pEhrRusVimisssz16 = "EhrRusVimisssz16";
        
    public EHR.Entities.EHR_RUS_VIMISSSZ16 EhrRusVimisssz16
    {
        get { return (EHR.Entities.EHR_RUS_VIMISSSZ16)Fields[pEhrRusVimisssz16].Value; }
        set { Fields[pEhrRusVimisssz16].Value = value; }
    }
    
    public static readonly StepString sipEhrRusVimisssz16 = new StepString(pEhrRusVimisssz16);
    public const string pEhrRusVimisssz17 = "EhrRusVimisssz17";
        
    public EHR.Entities.EHR_RUS_VIMISSSZ17 EhrRusVimisssz17
    {
        get { return (EHR.Entities.EHR_RUS_VIMISSSZ17)Fields[pEhrRusVimisssz17].Value; }
        set { Fields[pEhrRusVimisssz17].Value = value; }
    }
    
    public static readonly StepString sipEhrRusVimisssz17 = new StepString(pEhrRusVimisssz17);
    public const string pVimisInstrumentalResearchDocument = "VimisInstrumentalResearchDocument";
        
    public VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT VimisInstrumentalResearchDocument
    {
        get { return (VIMIS_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pVimisInstrumentalResearchDocument].Value; }
        set { Fields[pVimisInstrumentalResearchDocument].Value = value; }
    }
    
    public static readonly StepString sipVimisInstrumentalResearchDocument = new StepString(pVimisInstrumentalResearchDocument);
    /// <summary>
    /// These three child lists are exposed as the fields cast to ChildList. Each one may be empty
    /// without producing an error.
    /// </summary>
    public const string cVimisEcgDatas = "VimisEcgDatas";
            
    public ChildList VimisEcgDatas
    {
        get { return (ChildList)Fields[cVimisEcgDatas]; }
    }
    
    /// <summary>
    /// The sic paths are the keys under which child validation is run and the collection names in
    /// GetRequiredAttributes.
    /// </summary>
    public static readonly StepString sicVimisEcgDatas = new StepString(cVimisEcgDatas);
    public const string cVimisTypeLocalContractilitys = "VimisTypeLocalContractilitys";
            
    public ChildList VimisTypeLocalContractilitys
    {
        get { return (ChildList)Fields[cVimisTypeLocalContractilitys]; }
    }
    
    public static readonly StepString sicVimisTypeLocalContractilitys = new StepString(cVimisTypeLocalContractilitys);
    public const string cVimisViolationZoneLocContrs = "VimisViolationZoneLocContrs";
            
    public ChildList VimisViolationZoneLocContrs
    {
        get { return (ChildList)Fields[cVimisViolationZoneLocContrs]; }
    }
    
    public static readonly StepString sicVimisViolationZoneLocContrs = new StepString(cVimisViolationZoneLocContrs);

        #region GetInstance

        public const string ObjectDescription = "Дополнительные данные протокола инструментального исследования";
        public const string _Entity = "AKUZ.VIMIS_SECTION_INFORMATION";

        /// <summary>
        /// Each overload resolves by _Entity: through the static base GetInstance when apartment is
        /// null, or through that apartment otherwise. The first passes isNew through, and the
        /// second loads by primary key.
        /// </summary>
        public static VIMIS_SECTION_INFORMATION GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_INFORMATION)GetInstance(_Entity, isNew);
            else
                return (VIMIS_SECTION_INFORMATION)apartment.GetInstance(_Entity, isNew);
        }
        public static VIMIS_SECTION_INFORMATION GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (VIMIS_SECTION_INFORMATION)GetInstance(_Entity, primaryKey);
            else
                return (VIMIS_SECTION_INFORMATION)apartment.GetInstance(_Entity, primaryKey);
        }

        #endregion

        /// <summary>
        /// For a ValidationContext, each child collection path receives the required attributes of
        /// its child entity: "AKUZ.VIMIS_ECG_DATA", "AKUZ.VIMIS_TYPE_LOCAL_CONTRACTILITY" and
        /// "AKUZ.VIMIS_VIOLATION_ZONE_LOC_CONTR". No reference paths are added, unlike in the
        /// sibling section classes.
        /// </summary>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection res = base.GetRequiredAttributes(context);
            if (context is ValidationContext)
            {
                res.GetCollection(sicVimisEcgDatas).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_ECG_DATA", context));
                res.GetCollection(sicVimisTypeLocalContractilitys).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_TYPE_LOCAL_CONTRACTILITY", context));
                res.GetCollection(sicVimisViolationZoneLocContrs).Add(BaseObject.GetRequiredAttributes("AKUZ.VIMIS_VIOLATION_ZONE_LOC_CONTR", context));
            }
            return res;
        }
        
        /// <summary>
        /// The base validation result is extended only with errors from child records. There is no
        /// required-field or document-link check here.
        /// </summary>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            ValidateErrorsCollection res = base.InternalValidate(context);
                        
            // Each list is validated only when it has entries. For example, with two ECG records
            // and the other lists empty, only the ECG children are checked, and the empty lists
            // add nothing to res.
            if (VimisEcgDatas.Count > 0)
                Validate(context, sicVimisEcgDatas, res);
            if (VimisTypeLocalContractilitys.Count > 0)
                Validate(context, sicVimisTypeLocalContractilitys, res);
            if (VimisViolationZoneLocContrs.Count > 0)
                Validate(context, sicVimisViolationZoneLocContrs, res);

            // The result carries the base errors plus any child errors gathered into the same
            // collection.
            return res;
        }
    }
}
