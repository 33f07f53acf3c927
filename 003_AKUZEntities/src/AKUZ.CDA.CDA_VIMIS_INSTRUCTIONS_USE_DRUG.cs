/*
 * Defines a persisted drug-instruction entity with a Guid key, a text frequency, a decimal single
 * dose, four references and one child collection, all stored in the inherited Fields collection by
 * the names in the constants. Two of the references, EhrRusS0JLHGTLBJ and EhrRusS0JLHGTLBJDose,
 * share the type EHR_RUS_S0JLHGTLBJ but are separate fields. InternalValidate extends the base
 * validation: after the base checks run, it validates the child collection, and only when that
 * collection has entries. The GetInstance overloads supply instances through an apartment or the
 * BaseObject registry, and the StepString fields give each field name, including the collection's,
 * as a value for calls such as Validate.
 */
using System;
using PriteTra;
    using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using System.Runtime.Serialization;
    using EHR.Entities;
namespace AKUZ.Entities
{
    /// <summary>
    /// All data, including the child list, is held in the base Fields collection; the class only
    /// adds typed access and a validation step.
    /// </summary>
    [Serializable]
    public class CDA_VIMIS_INSTRUCTIONS_USE_DRUG : AKUZDataObject
    {
        
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        public const string aCdaVimisInstructionsUseDrugID = "CdaVimisInstructionsUseDrugID";
        
        /// <summary>
        /// Поле "Данные о частоте приема лекарственного препарата"
        /// </summary>
        public const string aFrequencyDrug = "FrequencyDrug";
        
        /// <summary>
        /// Поле "Данные о дозировке"
        /// </summary>
        public const string aSingleDose = "SingleDose";
        
        /// <summary>
        /// Имя ManyToOne связи с "ПРО назначаемых препаратах" по полю CdaVimisPrescribedDrug
        /// </summary>
        public const string pCdaVimisPrescribedDrug = "CdaVimisPrescribedDrug";
        
        /// <summary>
        /// Имя ManyToOne связи с "Способ применения лекарственного препарата" по полю EhrRusS0JLHGTLBJ
        /// </summary>
        public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
        
        /// <summary>
        /// Имя ManyToOne связи с "Период приема лекарственного препарата" по полю EhrRusD4U765T5TH
        /// </summary>
        public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
        
        /// <summary>
        /// Имя ManyToOne связи с "Способ применения лекарственного препарата" по полю EhrRusS0JLHGTLBJDose
        /// </summary>
        public const string pEhrRusS0JLHGTLBJDose = "EhrRusS0JLHGTLBJDose";
        
        /// <summary>
        /// Имя OneToMany связи с "спиской ПРО особенностей и условий приема препарата" по полю CdaVimisSpecialInstructionss
        /// </summary>
        public const string cCdaVimisSpecialInstructionss = "CdaVimisSpecialInstructionss";
        /// <summary>
        /// Answer subclass description
        /// </summary>
        public const string ObjectDescription = "Инструкция по применению препарата";
        /// <summary>
        /// Entity name
        /// </summary>
        public const string _Entity = "AKUZ.CDA_VIMIS_INSTRUCTIONS_USE_DRUG";
        /// <summary>
        /// The literal repeats _Entity; keep the two equal so that directly built objects and those
        /// from GetInstance share one entity name.
        /// </summary>
        public CDA_VIMIS_INSTRUCTIONS_USE_DRUG() : base("AKUZ.CDA_VIMIS_INSTRUCTIONS_USE_DRUG")
        {
        }
        
        protected CDA_VIMIS_INSTRUCTIONS_USE_DRUG(string DataName) : base(DataName)
        {
        }
        
        protected CDA_VIMIS_INSTRUCTIONS_USE_DRUG(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
        {
        }
        
        protected CDA_VIMIS_INSTRUCTIONS_USE_DRUG(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_VIMIS_INSTRUCTIONS_USE_DRUG(od, apartment, pkValue);
        }

        /// <summary>
        /// Builds a new instance under this object's DataName rather than _Entity, so subclasses
        /// that pass their own name keep it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_VIMIS_INSTRUCTIONS_USE_DRUG(DataName);
        }

		        #region CDA_VIMIS_INSTRUCTIONS_USE_DRUG Fields
		
        /// <summary>
        /// CdaVimisInstructionsUseDrugID (Primary Key)
        /// </summary>
        public GuidField CdaVimisInstructionsUseDrugID
        {
            get
            {
                return (GuidField)Fields[aCdaVimisInstructionsUseDrugID];
            }
        }

        /// <summary>
        /// Данные о частоте приема лекарственного препарата (Column)
        /// </summary>
        public StringField FrequencyDrug
        {
            get
            {
                // The frequency is stored as text in a StringField; its value is changed through
                // the returned field object.
                return (StringField)Fields[aFrequencyDrug];
            }
        }

        /// <summary>
        /// Данные о дозировке (Column)
        /// </summary>
        public DecimalField SingleDose
        {
            get
            {
                // The dose is a DecimalField under aSingleDose; this property exposes the field,
                // not a decimal.
                return (DecimalField)Fields[aSingleDose];
            }
        }

        /// <summary>
        /// CdaVimisPrescribedDrug (ManyToOne Reference)
        /// </summary>
        public CDA_VIMIS_PRESCRIBED_DRUG CdaVimisPrescribedDrug
        {
            get
            {
                // The referenced object is the field's Value cast to CDA_VIMIS_PRESCRIBED_DRUG, so
                // a Value of another type throws InvalidCastException.
                return (CDA_VIMIS_PRESCRIBED_DRUG)Fields[pCdaVimisPrescribedDrug].Value;
            }
            set
            {
                Fields[pCdaVimisPrescribedDrug].Value = value;
            }
        }

        /// <summary>
        /// EhrRusS0JLHGTLBJ (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get
            {
                return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJ].Value;
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJ].Value = value;
            }
        }

        /// <summary>
        /// EhrRusD4U765T5TH (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
        {
            get
            {
                return (EHR_RUS_D4U765T5TH)Fields[pEhrRusD4U765T5TH].Value;
            }
            set
            {
                Fields[pEhrRusD4U765T5TH].Value = value;
            }
        }

        /// <summary>
        /// EhrRusS0JLHGTLBJDose (ManyToOne Reference)
        /// </summary>
        public EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJDose
        {
            get
            {
                // Same target type as EhrRusS0JLHGTLBJ but a different field name, so the two
                // references can point to different objects and setting one leaves the other
                // unchanged.
                return (EHR_RUS_S0JLHGTLBJ)Fields[pEhrRusS0JLHGTLBJDose].Value;
            }
            set
            {
                Fields[pEhrRusS0JLHGTLBJDose].Value = value;
            }
        }

        /// <summary>
        /// CdaVimisSpecialInstructionss (OneToMany Collection)
        /// </summary>
        public ChildList CdaVimisSpecialInstructionss
        {
            get
            {
                // Returns the ChildList stored under cCdaVimisSpecialInstructionss;
                // InternalValidate reads its Count to decide whether the children are checked.
                return (ChildList)Fields[cCdaVimisSpecialInstructionss];
            }
        }
		#endregion


        /// <summary>
        /// A call with no arguments comes here with isNew true; a non-null apartment supplies the
        /// instance in place of BaseObject.GetInstance.
        /// </summary>
        public static CDA_VIMIS_INSTRUCTIONS_USE_DRUG GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_INSTRUCTIONS_USE_DRUG)BaseObject.GetInstance(_Entity, isNew);}
            else
                {return (CDA_VIMIS_INSTRUCTIONS_USE_DRUG)apartment.GetInstance(_Entity, isNew);}
        }
		/// <summary>
		/// Chosen for any non-bool key; for example, a Guid primary key is forwarded as
		/// GetInstance(_Entity, key) to the apartment or the registry.
		/// </summary>
		public static CDA_VIMIS_INSTRUCTIONS_USE_DRUG GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                {return (CDA_VIMIS_INSTRUCTIONS_USE_DRUG)BaseObject.GetInstance(_Entity, primaryKey);}
            else
                {return (CDA_VIMIS_INSTRUCTIONS_USE_DRUG)apartment.GetInstance(_Entity, primaryKey);}
        }
            	
		        protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
        {
            // The base checks run first, and their collection is the one the child step adds to
            // and the one this method returns.
            ValidateErrorsCollection errors = base.InternalValidate(context);
                        // With an empty collection, Count is 0 and the child step is skipped
                        // entirely, so the result is just the base errors.
                        if (CdaVimisSpecialInstructionss.Count > 0)
            {
                            // The collection is named by the StepString
                            // sicCdaVimisSpecialInstructionss, whose text must match
                            // cCdaVimisSpecialInstructionss for the right field to be validated.
                            Validate(context, sicCdaVimisSpecialInstructionss, errors);
                    }
            return errors;            
        }

		    /// <summary>
		    /// Each StepString repeats a constant's text; the sic field below is the one
		    /// InternalValidate passes to Validate.
		    /// </summary>
		    public static readonly StepString siaCdaVimisInstructionsUseDrugID = new StepString("CdaVimisInstructionsUseDrugID");
    
    public static readonly StepString siaFrequencyDrug = new StepString("FrequencyDrug");
    
    public static readonly StepString siaSingleDose = new StepString("SingleDose");
    
    public static readonly StepString sipCdaVimisPrescribedDrug = new StepString("CdaVimisPrescribedDrug");
    
    public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString("EhrRusS0JLHGTLBJ");
    
    public static readonly StepString sipEhrRusD4U765T5TH = new StepString("EhrRusD4U765T5TH");
    
    public static readonly StepString sipEhrRusS0JLHGTLBJDose = new StepString("EhrRusS0JLHGTLBJDose");
    
    public static readonly StepString sicCdaVimisSpecialInstructionss = new StepString("CdaVimisSpecialInstructionss");
    }
}
