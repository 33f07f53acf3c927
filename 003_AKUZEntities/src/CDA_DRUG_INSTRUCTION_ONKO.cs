/*
 * Models one instruction for applying a prescribed drug as a data object whose values live in the
 * inherited Fields collection, keyed by the string constants declared first. Typed properties read
 * those fields, and static StepString copies of the same keys address them in required-attribute
 * paths and validation errors. The two GetInstance overloads create or load instances by the
 * _Entity name. The CdaDrugOnko reference points to a CDA_DRUG_ONKO, whose own child list takes
 * its required attributes from this entity's name. Children in CdaDrugInstructionInfoOnkos are
 * optional, but they are validated when present.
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
    /// Инструкция по применению препарата
    /// </summary>
    [Serializable] 
    public class CDA_DRUG_INSTRUCTION_ONKO : AKUZDataObject 
    {
		/// <summary>
		/// Keys into Fields. The a-names back the Attributes properties, the p-names back single
		/// object references and the c-name backs the child list. Renaming one changes which field
		/// every property, StepString and validation path below reads.
		/// </summary>
		public const string aCdaDrugInstructionOnkoID = "CdaDrugInstructionOnkoID";
		public const string aSingleDose = "SingleDose";
		public const string aDrugFrequency = "DrugFrequency";
		public const string pCdaDrugOnko = "CdaDrugOnko";
		public const string pEhrRusD4U765T5TH = "EhrRusD4U765T5TH";
		public const string pEhrRusS0JLHGTLBJ = "EhrRusS0JLHGTLBJ";
		/// <summary>
		/// This key and the one above are separate fields of the same referenced type, so
		/// EhrRusS0JLHGTLBJ and EhrRusS0JLHGTLBJd are read and written independently.
		/// </summary>
		public const string pEhrRusS0JLHGTLBJd = "EhrRusS0JLHGTLBJd";
		public const string cCdaDrugInstructionInfoOnkos = "CdaDrugInstructionInfoOnkos";
        
        public const string ObjectDescription = "Инструкция по применению препарата";
		/// <summary>
		/// Entity name used by both GetInstance overloads. The public constructor passes the same
		/// literal to the base directly, so the two have to change together.
		/// </summary>
		public const string _Entity = "AKUZ.CDA_DRUG_INSTRUCTION_ONKO";

        public CDA_DRUG_INSTRUCTION_ONKO()
            : base("AKUZ.CDA_DRUG_INSTRUCTION_ONKO")
        { 
        }
        
        /// <summary>
        /// Keeps whatever data name it is given, which lets the parameterless KernelGetObject copy
        /// the name of an existing instance.
        /// </summary>
        protected CDA_DRUG_INSTRUCTION_ONKO(string DataName) 
            : base(DataName)
        {
        }
        
        /// <summary>
        /// Builds an object for a given description, apartment and primary key value; it is reached
        /// through the matching KernelGetObject override.
        /// </summary>
        protected CDA_DRUG_INSTRUCTION_ONKO(IObjectDescription od,  Apartment apartment, object pkValue)
            : base(od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Constructor with the SerializationInfo/StreamingContext signature that .NET
        /// serialization calls when the base handles custom serialization; it only forwards to the
        /// base.
        /// </summary>
        protected CDA_DRUG_INSTRUCTION_ONKO(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        
        #region Overrides
        /// <summary>
        /// Returns a new instance of this class, so a call through the base hook yields this type
        /// rather than the base type.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od,  Apartment apartment, object pkValue)
        { 
            return new CDA_DRUG_INSTRUCTION_ONKO(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Uses the current DataName rather than the literal entity name, so an instance built
        /// through the protected constructor under another name is copied with that name.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CDA_DRUG_INSTRUCTION_ONKO(base.DataName);
        }
        
        #endregion
        
        #region Attributes

        /// <summary>
        /// Attribute properties return the field object itself, not its value; by contrast, the
        /// PStep properties below go through Value.
        /// </summary>
        public GuidField CdaDrugInstructionOnkoID
		{
		    get { return (GuidField)this.Fields[aCdaDrugInstructionOnkoID]; }
		}

		public IntField SingleDose
		{
		    get { return (IntField)this.Fields[aSingleDose]; }
		}

		public StringField DrugFrequency
		{
		    get { return (StringField)this.Fields[aDrugFrequency]; }
		}



     
        #endregion
        
        #region Kernels

        /// <summary>
        /// StepString forms of the same keys, created once per type. They name the paths that
        /// GetRequiredAttributes, Validate and the error indexer use, so each one must stay paired
        /// with its constant above.
        /// </summary>
        public static readonly StepString siaCdaDrugInstructionOnkoID = new StepString(aCdaDrugInstructionOnkoID);
		public static readonly StepString siaSingleDose = new StepString(aSingleDose);
		public static readonly StepString siaDrugFrequency = new StepString(aDrugFrequency);
		public static readonly StepString sipCdaDrugOnko = new StepString(pCdaDrugOnko);
		public static readonly StepString sipEhrRusD4U765T5TH = new StepString(pEhrRusD4U765T5TH);
		public static readonly StepString sipEhrRusS0JLHGTLBJ = new StepString(pEhrRusS0JLHGTLBJ);
		public static readonly StepString sipEhrRusS0JLHGTLBJd = new StepString(pEhrRusS0JLHGTLBJd);
		public static readonly StepString sicCdaDrugInstructionInfoOnkos = new StepString(cCdaDrugInstructionInfoOnkos);
        #endregion
        
        #region PStep objects
        
        /// <summary>
        /// Назначенные препараты
        /// </summary>
        public CDA_DRUG_ONKO CdaDrugOnko
        {
            // Reads the referenced object from the field's Value. The explicit cast passes null
            // through and throws InvalidCastException if the value holds another type.
            get { return (CDA_DRUG_ONKO)this.Fields[pCdaDrugOnko].Value; }
            // Stores the given object without any check; null is stored as it is.
            set { this.Fields[pCdaDrugOnko].Value = value; }
        }


        /// <summary>
        /// Путь применения
        /// </summary>
        public EHR.Entities.EHR_RUS_D4U765T5TH EhrRusD4U765T5TH
        {
            get { return (EHR.Entities.EHR_RUS_D4U765T5TH)this.Fields[pEhrRusD4U765T5TH].Value; }
            set { this.Fields[pEhrRusD4U765T5TH].Value = value; }
        }


        /// <summary>
        /// Дозировать
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJ
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJ].Value; }
            set { this.Fields[pEhrRusS0JLHGTLBJ].Value = value; }
        }


        /// <summary>
        /// Дозировать
        /// </summary>
        public EHR.Entities.EHR_RUS_S0JLHGTLBJ EhrRusS0JLHGTLBJd
        {
            get { return (EHR.Entities.EHR_RUS_S0JLHGTLBJ)this.Fields[pEhrRusS0JLHGTLBJd].Value; }
            set { this.Fields[pEhrRusS0JLHGTLBJd].Value = value; }
        }

        #endregion

        #region CStep Objects
        
        /// <summary>
        /// коллекция Инструкция по применению препарата
        /// </summary>
        public ChildList CdaDrugInstructionInfoOnkos
        {
            // The Count of this list decides in InternalValidate whether the children are checked
            // at all.
            get { return (ChildList)Fields[cCdaDrugInstructionInfoOnkos]; }
        }

        #endregion

        #region Collection Objects
        #endregion

        #region GetInstance Methods

		/// <summary>
		/// With no apartment, the inherited static GetInstance that takes an entity name does the
		/// work; otherwise the apartment does. isNew is forwarded unchanged. Calling with no
		/// arguments selects this overload with isNew true. The cast throws InvalidCastException if
		/// the returned object is of another class.
		/// </summary>
		public static CDA_DRUG_INSTRUCTION_ONKO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_INSTRUCTION_ONKO)CDA_DRUG_INSTRUCTION_ONKO.GetInstance(_Entity, isNew);
			}
			return (CDA_DRUG_INSTRUCTION_ONKO)apartment.GetInstance(_Entity, isNew);
		}

        /// <summary>
        /// Loads by primary key, again through the apartment when one is given. A bool argument
        /// binds to the overload above instead, so a key must not be passed as a bool.
        /// </summary>
        public static CDA_DRUG_INSTRUCTION_ONKO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null)
			{
				return (CDA_DRUG_INSTRUCTION_ONKO)CDA_DRUG_INSTRUCTION_ONKO.GetInstance(_Entity, primaryKey);
			}
			return (CDA_DRUG_INSTRUCTION_ONKO)apartment.GetInstance(_Entity, primaryKey);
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
            // Starts from the base paths, so required attributes declared higher up are kept.
            PathsCollection ret = base.GetRequiredAttributes(context);
            
            // Only in a validation context are child requirements nested in; any other context
            // returns the base result unchanged.
            if (context is ValidationContext)
            {
                // Takes the required attributes of AKUZ.CDA_DRUG_INSTRUCTION_INFO_ONKO for the
                // same context and adds them under the CdaDrugInstructionInfoOnkos step, so they
                // are addressed relative to this object.
                ret.GetCollection(sicCdaDrugInstructionInfoOnkos).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_DRUG_INSTRUCTION_INFO_ONKO", context));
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
            // Base checks run first, and the returned collection carries their errors together
            // with any added below.
            ValidateErrorsCollection ret = base.InternalValidate(context);
            
            //Если проводится проверка на корректное заполнение, то проверим
            if (CdaDrugInstructionInfoOnkos.Count > 0)
            {
                // Runs the child validation under the child step and adds its errors to ret. An
                // empty list adds no error, so the collection is optional here, unlike the
                // instruction list on CDA_DRUG_ONKO.
                Validate(context, sicCdaDrugInstructionInfoOnkos, ret);
            }

            return ret;
        }
        

        #endregion
    }
}
