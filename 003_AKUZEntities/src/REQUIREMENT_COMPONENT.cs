/*
 * Defines a data object bound to the entity name "AKUZ.REQUIREMENT_COMPONENT" that holds a Guid
 * key, an integer Count, a text DrugDescription, and references to a DRUG_REQUIREMENT, a TRN and
 * an MNN. The DrugRequirement reference links each instance to a DRUG_REQUIREMENT, the type
 * defined alongside it. All properties read through the inherited Fields collection by the name
 * constants, and the StepString fields wrap the same names for Path expressions. It adds no
 * initialization or calculation logic; instances come from GetInstance or the KernelGetObject
 * overrides.
 */
using System;

using PriteTra;
using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using System.Runtime.Serialization;

namespace AKUZ.Entities
{
    [Serializable()]
    public class REQUIREMENT_COMPONENT : AKUZDataObject
    {
       #region Constants

        /// <summary>
        /// These names key both the Fields lookups in the properties and the StepString fields, so
        /// each must match an attribute of the entity description.
        /// </summary>
        public const string aRequirementComponentID = "RequirementComponentID";
        public const string aCount = "Count";
        public const string aDrugDescription = "DrugDescription";
        public const string pDrugRequirement = "DrugRequirement";
        public const string pTrn = "Trn";
        public const string pMnn = "Mnn";
        public const string ObjectDescription = "Элементы накладной требования";
        public new const string _Entity = "AKUZ.REQUIREMENT_COMPONENT";
        
        #endregion
        #region Methods

        #region Basic

        public REQUIREMENT_COMPONENT() : 
            base(_Entity)
        {
        }

        protected REQUIREMENT_COMPONENT(string DataName)
            : base(DataName)
        {
        }

        protected REQUIREMENT_COMPONENT(IObjectDescription od, Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }

        protected REQUIREMENT_COMPONENT(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) { return new REQUIREMENT_COMPONENT(od, apartment, pkValue); }
        protected override BaseObject KernelGetObject() { return new REQUIREMENT_COMPONENT(this.DataName); }

        #endregion

        #region Access



        #region Properties

        public GuidField RequirementComponentID{get{return (GuidField)this.Fields[aRequirementComponentID];}}
        /// <summary>
        /// Value properties return the field object itself rather than its value, so callers read
        /// or assign through Count.Value.
        /// </summary>
        public IntField Count{get{return (IntField)this.Fields[aCount];}}
        public StringField DrugDescription{get{return (StringField)this.Fields[aDrugDescription];}}
        /// <summary>
        /// Reference setters assign through IObjectField.Value. The getter casts whatever is stored
        /// and returns null for an empty reference.
        /// </summary>
        public DRUG_REQUIREMENT DrugRequirement{get{return (DRUG_REQUIREMENT)((IObjectField)this.Fields[pDrugRequirement]).Value;}set{((IObjectField)this.Fields[pDrugRequirement]).Value = value;}}
        public TRN Trn{get{return (TRN)((IObjectField)this.Fields[pTrn]).Value;}set{((IObjectField)this.Fields[pTrn]).Value = value;}}
        public MNN Mnn{get{return (MNN)((IObjectField)this.Fields[pMnn]).Value;}set{((IObjectField)this.Fields[pMnn]).Value = value;}}
      
        #endregion
        #region Static Methods

        public static new REQUIREMENT_COMPONENT GetInstance(bool isNew = true, Apartment apartment = null)
        { 
            // Without an apartment the lookup goes to BaseObject.GetInstance; with one, that
            // apartment resolves it. Either result is cast to this subclass.
            return (REQUIREMENT_COMPONENT)((apartment == null) ? BaseObject.GetInstance(_Entity, isNew) : apartment.GetInstance(_Entity, isNew)); 
        }

        public static new REQUIREMENT_COMPONENT GetInstance(object primaryKey, Apartment apartment = null)
        { 
            return (REQUIREMENT_COMPONENT)((apartment == null) ? BaseObject.GetInstance(_Entity, primaryKey) : apartment.GetInstance(_Entity, primaryKey)); 
        }
        #endregion

        #endregion
        
        #endregion
       
        #region Methods UI

         

        #endregion
        #region Static Fields

        public static readonly StepString siaRequirementComponentID = new StepString(aRequirementComponentID);
        public static readonly StepString siaCount = new StepString(aCount);
        public static readonly StepString siaDrugDescription = new StepString(aDrugDescription);
        public static readonly StepString sipDrugRequirement = new StepString(pDrugRequirement);
        public static readonly StepString sipTrn = new StepString(pTrn);
        public static readonly StepString sipMnn = new StepString(pMnn);

        #endregion

    }
}
