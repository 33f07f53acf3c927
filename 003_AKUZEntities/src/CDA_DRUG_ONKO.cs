/*
 * Models a prescribed drug with start and end dates, a link to the CDA_ONKO_SUM it belongs to and
 * a coded EHR reference, stored in the inherited Fields collection under the declared key
 * constants. Its instructions are children in CdaDrugInstructionOnkos, and their required
 * attributes come from the AKUZ.CDA_DRUG_INSTRUCTION_ONKO entity. StepString copies of the keys
 * carry these names into required-attribute paths and error entries. GetInstance creates or loads
 * objects by _Entity. Validation demands at least one instruction and runs the child validation
 * when there is one.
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
    public class CDA_DRUG_ONKO : AKUZDataObject 
    {
		/// <summary>
		/// Every property and StepString below finds its field by one of these strings, so a change
		/// here moves all of those lookups together.
		/// </summary>
		public const string aCdaDrugOnkoID = "CdaDrugOnkoID";
		public const string aDrugStartDate = "DrugStartDate";
		public const string aDrugEndDate = "DrugEndDate";
		public const string pCdaOnkoSum = "CdaOnkoSum";
		public const string pEhrRus9a9g09e8kl = "EhrRus9a9g09e8kl";
		public const string cCdaDrugInstructionOnkos = "CdaDrugInstructionOnkos";
        
        public const string ObjectDescription = "Назначенные препараты";
		/// <summary>
		/// Same literal that the public constructor passes to the base; GetInstance uses it to
		/// create or load this entity.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRUG_ONKO";

        public CDA_DRUG_ONKO()
            : base("AKUZ.CDA_DRUG_ONKO")
        { 
        }
        
        /// <summary>
        /// Keeps the given name, which the parameterless KernelGetObject relies on to reproduce the
        /// current DataName.
        /// </summary>
        protected CDA_DRUG_ONKO(string DataName) 
            : base(DataName)
        {
        }
        
        protected CDA_DRUG_ONKO(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_DRUG_ONKO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns this class for objects created through the base hook, instead of the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_DRUG_ONKO(od, apartment, pkValue);
        }
        
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DRUG_ONKO(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        public GuidField CdaDrugOnkoID
		{
		    get { return (GuidField)this.Fields[aCdaDrugOnkoID]; }
		}

		/// <summary>
		/// The start and end dates are separate fields, and InternalValidate below does not compare
		/// them.
		/// </summary>
		public DateTimeField DrugStartDate
		{
		    get { return (DateTimeField)this.Fields[aDrugStartDate]; }
		}

		public DateTimeField DrugEndDate
		{
		    get { return (DateTimeField)this.Fields[aDrugEndDate]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the keys above, used as paths by GetRequiredAttributes, Validate and
        /// the error indexer.
        /// </summary>
        public static readonly StepString siaCdaDrugOnkoID = new StepString(aCdaDrugOnkoID);
		public static readonly StepString siaDrugStartDate = new StepString(aDrugStartDate);
		public static readonly StepString siaDrugEndDate = new StepString(aDrugEndDate);
		public static readonly StepString sipCdaOnkoSum = new StepString(pCdaOnkoSum);
		public static readonly StepString sipEhrRus9a9g09e8kl = new StepString(pEhrRus9a9g09e8kl);
		public static readonly StepString sicCdaDrugInstructionOnkos = new StepString(cCdaDrugInstructionOnkos);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Журнал протоколов заседаний врачебной группы
        /// </summary>
        public CDA_ONKO_SUM CdaOnkoSum
        {
            // Explicit cast of the stored Value: null stays null, and any other type throws
            // InvalidCastException.
            get { return (CDA_ONKO_SUM)this.Fields[pCdaOnkoSum].Value; }
            set { this.Fields[pCdaOnkoSum].Value = value; }
        }


        /// <summary>
        /// Контекст медицинского заседания
        /// </summary>
        public EHR.Entities.EHR_RUS_9A9G09E8KL EhrRus9a9g09e8kl
        {
            get { return (EHR.Entities.EHR_RUS_9A9G09E8KL)this.Fields[pEhrRus9a9g09e8kl].Value; }
            set { this.Fields[pEhrRus9a9g09e8kl].Value = value; }
        }

        #endregion

        #region CStep Objects
        
        /// <summary>
        /// коллекция Инструкция по применению препарата
        /// </summary>
        public ChildList CdaDrugInstructionOnkos
        {
            // Returns the child list field; InternalValidate checks its Count before anything
            // else.
            get { return (ChildList)Fields[cCdaDrugInstructionOnkos]; }
        }

        #endregion

        #region Collection Objects
        #endregion

        #region GetInstance Methods

		/// <summary>
		/// Without an apartment, the inherited static GetInstance by entity name is used; with one,
		/// the apartment supplies the object. The cast fails with InvalidCastException on an object
		/// of another class.
		/// </summary>
		public static CDA_DRUG_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_ONKO)CDA_DRUG_ONKO.GetInstance(_Entity, isNew);
			}
			return (CDA_DRUG_ONKO)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Primary-key lookup. A bool argument would select the overload above, not this one.
        /// </summary>
        public static CDA_DRUG_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_ONKO)CDA_DRUG_ONKO.GetInstance(_Entity, primaryKey);
			}
			return (CDA_DRUG_ONKO)apartment.GetInstance(_Entity, primaryKey);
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
            
            if (context is ValidationContext)
            {
                // Adds the required attributes of AKUZ.CDA_DRUG_INSTRUCTION_ONKO under the
                // instruction step. That class's own override nests its info children in the same
                // context, so the paths go two levels deep.
                ret.GetCollection(sicCdaDrugInstructionOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_INSTRUCTION_ONKO", context));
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
            // Base errors are collected first and extended below.
            ValidateErrorsCollection ret = base.InternalValidate(context);
            
            //Провека на наличие обязательных объектов
            if (CdaDrugInstructionOnkos.Count == 0)
            {
                // An empty instruction list records "Обязательное поле" (required field) against
                // this object and the instruction step, and no child validation runs. For example,
                // a drug with 0 instructions gets exactly one error here, on top of any base
                // errors.
                ret[this, sicCdaDrugInstructionOnkos] = "Обязательное поле";
            }
            //Если проводится проверка на корректное заполнение, то проверим
            else
            {
                // With one or more instructions, the child validation runs instead and adds its
                // errors to ret.
                Validate(context, sicCdaDrugInstructionOnkos, ret);
            }

            return ret;
        }
        

        #endregion
    }
}
