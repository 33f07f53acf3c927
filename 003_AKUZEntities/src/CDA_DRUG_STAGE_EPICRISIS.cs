/*
 * Describes a prescribed drug by name, treatment regimen text, and treatment start and end, all
 * kept in the inherited Fields collection under the key constants. It can point to a
 * CDA_SUM_STAGE_EPICRISIS and to a CDA_SECTION_SUM_PREOP_EPICRIS through two separate reference
 * fields. It has no child list and overrides neither GetRequiredAttributes nor InternalValidate,
 * so required attributes and checks come from the base unchanged. Instances come from the
 * GetInstance overloads by _Entity name, and the KernelGetObject overrides make base-created
 * objects of this class.
 */
using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;

namespace AKUZ.Entities {
    /// <summary>
    /// Назначенные препараты
    /// </summary>
    [Serializable] 
    public class CDA_DRUG_STAGE_EPICRISIS : AKUZDataObject 
    {
		/// <summary>
		/// Keys into Fields; each property and StepString below finds its field by one of these
		/// strings.
		/// </summary>
		public const string aCdaDrugStageEpicrisisID = "CdaDrugStageEpicrisisID";
		public const string aDrugName = "DrugName";
		public const string aTreatmentRegimen = "TreatmentRegimen";
		public const string aTreatmentStart = "TreatmentStart";
		public const string aTreatmentEnd = "TreatmentEnd";
		/// <summary>
		/// This key and the next are independent parent references; nothing in this class requires
		/// either one or forbids setting both.
		/// </summary>
		public const string pCdaSumStageEpicrisis = "CdaSumStageEpicrisis";
		public const string pCdaSectionSumPreopEpicris = "CdaSectionSumPreopEpicris";
        
        public const string ObjectDescription = "Назначенные препараты";
		/// <summary>
		/// Entity name for GetInstance, matching the literal given to the base in the public
		/// constructor.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRUG_STAGE_EPICRISIS";

        public CDA_DRUG_STAGE_EPICRISIS()
            : base("AKUZ.CDA_DRUG_STAGE_EPICRISIS")
        { 
        }
        
        /// <summary>
        /// Keeps the given name so that the parameterless KernelGetObject can reproduce the current
        /// DataName.
        /// </summary>
        protected CDA_DRUG_STAGE_EPICRISIS(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_DRUG_STAGE_EPICRISIS(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_DRUG_STAGE_EPICRISIS(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns this class for objects created through the base hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_DRUG_STAGE_EPICRISIS(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DRUG_STAGE_EPICRISIS(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        public GuidField CdaDrugStageEpicrisisID
		{
		    get { return (GuidField)this.Fields[aCdaDrugStageEpicrisisID]; }
		}

		/// <summary>
		/// Name and regimen are StringField values; this class puts no format or length rule on
		/// them.
		/// </summary>
		public StringField DrugName
		{
		    get { return (StringField)this.Fields[aDrugName]; }
		}

		public StringField TreatmentRegimen
		{
		    get { return (StringField)this.Fields[aTreatmentRegimen]; }
		}

		/// <summary>
		/// The start and end fields are separate, and no ordering between them is checked here.
		/// </summary>
		public DateTimeField TreatmentStart
		{
		    get { return (DateTimeField)this.Fields[aTreatmentStart]; }
		}

		public DateTimeField TreatmentEnd
		{
		    get { return (DateTimeField)this.Fields[aTreatmentEnd]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the keys, available as paths for base required-attribute and
        /// validation code.
        /// </summary>
        public static readonly StepString siaCdaDrugStageEpicrisisID = new StepString(aCdaDrugStageEpicrisisID);
		public static readonly StepString siaDrugName = new StepString(aDrugName);
		public static readonly StepString siaTreatmentRegimen = new StepString(aTreatmentRegimen);
		public static readonly StepString siaTreatmentStart = new StepString(aTreatmentStart);
		public static readonly StepString siaTreatmentEnd = new StepString(aTreatmentEnd);
		public static readonly StepString sipCdaSumStageEpicrisis = new StepString(pCdaSumStageEpicrisis);
		public static readonly StepString sipCdaSectionSumPreopEpicris = new StepString(pCdaSectionSumPreopEpicris);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Назначенные препараты
        /// </summary>
        public CDA_SUM_STAGE_EPICRISIS CdaSumStageEpicrisis
        {
            // The cast of Value passes null through and throws InvalidCastException for an object
            // of another type.
            get { return (CDA_SUM_STAGE_EPICRISIS)this.Fields[pCdaSumStageEpicrisis].Value; }
            set { this.Fields[pCdaSumStageEpicrisis].Value = value; }
        }


        /// <summary>
        /// Назначенные препараты в СЭ до операции
        /// </summary>
        public CDA_SECTION_SUM_PREOP_EPICRIS CdaSectionSumPreopEpicris
        {
            // Second reference, stored in its own field; setting it leaves CdaSumStageEpicrisis as
            // it was.
            get { return (CDA_SECTION_SUM_PREOP_EPICRIS)this.Fields[pCdaSectionSumPreopEpicris].Value; }
            set { this.Fields[pCdaSectionSumPreopEpicris].Value = value; }
        }

        #endregion

        #region CStep Objects
        #endregion

        #region Collection Objects
        #endregion

        #region GetInstance Methods

		/// <summary>
		/// Without an apartment, the inherited static GetInstance by entity name is used; otherwise
		/// the apartment supplies the object. The cast throws if the result is of another class.
		/// </summary>
		public static CDA_DRUG_STAGE_EPICRISIS GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_STAGE_EPICRISIS)CDA_DRUG_STAGE_EPICRISIS.GetInstance(_Entity, isNew);
			}
			return (CDA_DRUG_STAGE_EPICRISIS)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Primary-key lookup. A bool argument would bind to the isNew overload instead.
        /// </summary>
        public static CDA_DRUG_STAGE_EPICRISIS GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_STAGE_EPICRISIS)CDA_DRUG_STAGE_EPICRISIS.GetInstance(_Entity, primaryKey);
			}
			return (CDA_DRUG_STAGE_EPICRISIS)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion

        #region Validation

        #endregion
    }
}
