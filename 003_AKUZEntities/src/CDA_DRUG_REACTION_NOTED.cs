/*
 * Records a drug to which a reaction was noted, with the reaction date, a link to the owning
 * CDA_SECTION_IMMUNIZATION_REC and a coded EHR reference. The values sit in the inherited Fields
 * collection under the key constants. Drug coding entries are children in CdaReactionCodingDrugs,
 * with their required attributes taken from AKUZ.CDA_REACTION_CODING_DRUG. StepString copies of
 * the keys address these values in required-attribute paths and error entries, and GetInstance
 * creates or loads instances by _Entity. Validation demands at least one coding entry.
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
    /// Препарат, на который отмечалась реакция
    /// </summary>
    [Serializable] 
    public class CDA_DRUG_REACTION_NOTED : AKUZDataObject 
    {
		/// <summary>
		/// Keys into Fields for the ID, the date, the two references and the child list; every
		/// property and StepString below finds its field by one of them.
		/// </summary>
		public const string aCdaDrugReactionNotedID = "CdaDrugReactionNotedID";
		public const string aDateReaction = "DateReaction";
		public const string pCdaSectionImmunizationRec = "CdaSectionImmunizationRec";
		public const string pEhrRusDvl105 = "EhrRusDvl105";
		public const string cCdaReactionCodingDrugs = "CdaReactionCodingDrugs";
        
        public const string ObjectDescription = "Препарат, на который отмечалась реакция";
		/// <summary>
		/// Entity name for GetInstance; it matches the literal the public constructor passes to the
		/// base.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRUG_REACTION_NOTED";

        public CDA_DRUG_REACTION_NOTED()
            : base("AKUZ.CDA_DRUG_REACTION_NOTED")
        { 
        }
        
        /// <summary>
        /// Keeps the given name, which the parameterless KernelGetObject uses to copy the current
        /// DataName.
        /// </summary>
        protected CDA_DRUG_REACTION_NOTED(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_DRUG_REACTION_NOTED(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Serialization constructor that only forwards to the base.
        /// </summary>
        protected CDA_DRUG_REACTION_NOTED(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns this class for objects created through the base hook.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_DRUG_REACTION_NOTED(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DRUG_REACTION_NOTED(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        public GuidField CdaDrugReactionNotedID
		{
		    get { return (GuidField)this.Fields[aCdaDrugReactionNotedID]; }
		}

		/// <summary>
		/// Returns the date field object, not its value.
		/// </summary>
		public DateTimeField DateReaction
		{
		    get { return (DateTimeField)this.Fields[aDateReaction]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the keys, used as paths in GetRequiredAttributes, Validate and the
        /// error indexer.
        /// </summary>
        public static readonly StepString siaCdaDrugReactionNotedID = new StepString(aCdaDrugReactionNotedID);
		public static readonly StepString siaDateReaction = new StepString(aDateReaction);
		public static readonly StepString sipCdaSectionImmunizationRec = new StepString(pCdaSectionImmunizationRec);
		public static readonly StepString sipEhrRusDvl105 = new StepString(pEhrRusDvl105);
		public static readonly StepString sicCdaReactionCodingDrugs = new StepString(cCdaReactionCodingDrugs);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Журнал профилактических прививок
        /// </summary>
        public CDA_SECTION_IMMUNIZATION_REC CdaSectionImmunizationRec
        {
            // The cast of Value yields null when nothing is stored and throws InvalidCastException
            // for another type.
            get { return (CDA_SECTION_IMMUNIZATION_REC)this.Fields[pCdaSectionImmunizationRec].Value; }
            // Stores the given object without a check.
            set { this.Fields[pCdaSectionImmunizationRec].Value = value; }
        }


        /// <summary>
        /// Действие на организм пациента назначенного препарата
        /// </summary>
        public EHR.Entities.EHR_RUS_DVL105 EhrRusDvl105
        {
            get { return (EHR.Entities.EHR_RUS_DVL105)this.Fields[pEhrRusDvl105].Value; }
            set { this.Fields[pEhrRusDvl105].Value = value; }
        }

        #endregion

        #region CStep Objects
        
        /// <summary>
        /// коллекция Препарат
        /// </summary>
        public ChildList CdaReactionCodingDrugs
        {
            // Returns the child list field; InternalValidate branches on its Count.
            get { return (ChildList)Fields[cCdaReactionCodingDrugs]; }
        }

        #endregion

        #region Collection Objects
        #endregion

        #region GetInstance Methods

		/// <summary>
		/// Without an apartment, the inherited static GetInstance by entity name is used; otherwise
		/// the apartment supplies the object. isNew is forwarded unchanged, and a returned object
		/// of another class makes the cast throw.
		/// </summary>
		public static CDA_DRUG_REACTION_NOTED GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_REACTION_NOTED)CDA_DRUG_REACTION_NOTED.GetInstance(_Entity, isNew);
			}
			return (CDA_DRUG_REACTION_NOTED)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Primary-key lookup. A bool argument binds to the overload above instead.
        /// </summary>
        public static CDA_DRUG_REACTION_NOTED GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_REACTION_NOTED)CDA_DRUG_REACTION_NOTED.GetInstance(_Entity, primaryKey);
			}
			return (CDA_DRUG_REACTION_NOTED)apartment.GetInstance(_Entity, primaryKey);
        }
        #endregion
        
        #region GetRequiredAttributes
        /// <summary>
        /// Возвращает коллекцию обязательных атрибутов при заданном контексте
        /// </summary>
        /// <param name="context">Контекст</param>
        /// <returns>Коллекция обязательных атрибутов</returns>
        public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
        {
            PathsCollection ret = base.GetRequiredAttributes(context);
            
            // Outside a validation context, only the base paths are returned.
            if (context is ValidationContext)
            {
                // Adds the required attributes of AKUZ.CDA_REACTION_CODING_DRUG for the same
                // context under the coding step.
                ret.GetCollection(sicCdaReactionCodingDrugs).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_REACTION_CODING_DRUG", context));
            }

            return ret;
        }
        #endregion

        #region Validation
        
        /// <summary>
        /// Метод, выполняющий проверки данных
        /// </summary>
        /// <param name="context">Контекст проведения проверки</param>
        /// <returns></returns>
        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // Base errors come first, and the branches below add to the same collection.
            ValidateErrorsCollection ret = base.InternalValidate(context);
            
            //Если проводится проверка на корректное заполнение, то проверим
            if (CdaReactionCodingDrugs.Count > 0)
            {
                // One or more coding entries: the child validation runs and adds its errors to
                // ret.
                Validate(context, sicCdaReactionCodingDrugs, ret);
            }
            //Провека на наличие обязательных объектов
            else
            {
                // With 0 entries, the message "Обязательное поле" (required field) is recorded
                // against this object and the coding step, and no child validation runs. This has
                // the same effect as the check in CDA_DRUG_ONKO, with the branches in reverse
                // order.
                ret[this, sicCdaReactionCodingDrugs] = "Обязательное поле";
            }

            return ret;
        }
        

        #endregion
    }
}
