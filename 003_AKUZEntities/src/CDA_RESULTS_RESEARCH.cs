using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Description;
using PriteTra.Expression;
using PriteTra.Processes;

using VCLib.Entities;
using VCLib.Common;

namespace AKUZ.Entities
{
	/// <summary>
	/// Результаты инструментальных исследований
	/// </summary>
	[System.Serializable()]
	public class CDA_RESULTS_RESEARCH : AKUZDataObject
	{
		#region Constants
	
	
		// Field names
		/// <summary> Идентификатор документа </summary>
		public const string aCdaResultsResearchID = "CdaResultsResearchID";
		/// <summary> Дата и время выполнения </summary>
		public const string aDateStartResearch = "DateStartResearch";
		/// <summary> Дата и время окончания выполнения </summary>
		public const string aDateEndResearch = "DateEndResearch";
		/// <summary> Ссылка на внешний документ </summary>
		public const string aLinkDoc = "LinkDoc";
		/// <summary> Сведения о протоколе исследования </summary>
		public const string aInstrResearchProtocol = "InstrResearchProtocol";
		/// <summary> Заключение по результатам инструментального исследования </summary>
		public const string aConclusion = "Conclusion";
		/// <summary> Количество медицинских услуг </summary>
		public const string aNumberMedicalServices = "NumberMedicalServices";
	
		// Pointer names
		/// <summary> Сведения об оказании медицинской услуги </summary>
		public const string pCdaResearchProcedures = "CdaResearchProcedures";
		/// <summary> Организация, выполнившая услугу </summary>
		public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
		/// <summary> Врач, выполнивший услугу </summary>
		public const string pPost = "Post";
		/// <summary> Исход (результат) обращения за медицинской помощью </summary>
		public const string pEhrRusFrn367 = "EhrRusFrn367";
	
		// Child names
		/// <summary> Сведения о медицинском изделии </summary>
		public const string cCdaEquipmentDevices = "CdaEquipmentDevices";
		/// <summary> Сведения по МКБ </summary>
		public const string cCdaIdentifiedPathss = "CdaIdentifiedPathss";
		/// <summary> pathstosuite </summary>
		public const string cCdaMedicalServices = "CdaMedicalServices";
	
	
		// Object description
		/// <summary> Object description </summary>
		public new const string ObjectDescription = "Результаты инструментальных исследований";
	
		// Entity name
		/// <summary> Entity name </summary>
		public new const string _Entity = "AKUZ.CDA_RESULTS_RESEARCH";
	
		#endregion
	
	
		#region Constructors
	
		/// <summary>
		/// Creates an instance of this class
		/// </summary>
		public CDA_RESULTS_RESEARCH(): base("AKUZ.CDA_RESULTS_RESEARCH")
        {
        }
	
	    /// <summary>
		/// Creates an instance of this class with given data name
		/// </summary>
		protected CDA_RESULTS_RESEARCH(string DataName) :
            base(DataName)
        {
        }
	
		/// <summary>
		/// Creates an instance of this class 
		/// </summary>
		protected CDA_RESULTS_RESEARCH(
			IObjectDescription od,
			Apartment apartment,
			object pkValue) :
			base(od, apartment, pkValue)
		{
		}
	
		/// <summary>
		/// Creates an instance from serialized data
		/// </summary>
		protected CDA_RESULTS_RESEARCH(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
		}
	
        /// <summary>
        /// Factory override that builds this class from a description, apartment and key, so the
        /// typed accessors are available on the result.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CDA_RESULTS_RESEARCH(od, apartment, pkValue);
		}
	
		/// <summary>
		/// Factory override for the case where only the data name is known.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new CDA_RESULTS_RESEARCH(DataName);
		}
	
		#endregion
	
		#region Методы доступа к полям и указателям
        public GuidField CdaResultsResearchID
        {
            get
            {
                // Each accessor casts the field registered under its name constant. If the
                // description holds a field of another type, the cast throws InvalidCastException.
                return (GuidField)Fields[aCdaResultsResearchID];
            }
        }
        
        public DateTimeField DateStartResearch
        {
            get
            {
                return (DateTimeField)Fields[aDateStartResearch];
            }
        }
        
        public DateTimeField DateEndResearch
        {
            get
            {
                return (DateTimeField)Fields[aDateEndResearch];
            }
        }
        
        public StringField LinkDoc
        {
            get
            {
                return (StringField)Fields[aLinkDoc];
            }
        }

        public StringField InstrResearchProtocol
        {
            get
            {
                return (StringField)Fields[aInstrResearchProtocol];
            }
        }
        
        public StringField Conclusion
        {
            get
            {
                return (StringField)Fields[aConclusion];
            }
        }
        
        public IntField NumberMedicalServices
        {
            get
            {
                // This count is a stored field. It is not derived here from the CdaMedicalServices
                // list, so the two can differ.
                return (IntField)Fields[aNumberMedicalServices];
            }
        }
        
        /// <summary>
        /// Сведения об оказании медицинской услуги
        /// </summary>
        public CDA_RESEARCH_PROCEDURES CdaResearchProcedures
        {
            get
            {
                // Pointer accessors read and write the referenced object through Value. An empty
                // pointer yields null, because casting a null reference succeeds.
                return (CDA_RESEARCH_PROCEDURES)Fields[pCdaResearchProcedures].Value;
            }
            set
            {
                Fields[pCdaResearchProcedures].Value = value;
            }
        }
        
        /// <summary>
        /// Организация, выполнившая услугу
        /// </summary>
        public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
        {
            get
            {
                return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value;
            }
            set
            {
                Fields[pEhrRusQbreemvdru].Value = value;
            }
        }
        
        /// <summary>
        /// Врач, выполнивший услугу
        /// </summary>
        public POST Post
        {
            get
            {
                return (POST)Fields[pPost].Value;
            }
            set
            {
                Fields[pPost].Value = value;
            }
        }
        
        /// <summary>
        /// Исход (результат) обращения за медицинской помощью
        /// </summary>
        public EHR.Entities.EHR_RUS_FRN367 EhrRusFrn367
        {
            get
            {
                return (EHR.Entities.EHR_RUS_FRN367)Fields[pEhrRusFrn367].Value;
            }
            set
            {
                Fields[pEhrRusFrn367].Value = value;
            }
        }
        
        /// <summary>
        /// Сведения о медицинском изделии
        /// </summary>
        public ChildList CdaEquipmentDevices
        {
            get
            {
                // Child accessors return the list field itself, not a copy of its value.
                return (ChildList)Fields[cCdaEquipmentDevices];
            }
        }
        
        /// <summary>
        /// Сведения по МКБ
        /// </summary>
        public ChildList CdaIdentifiedPathss
        {
            get
            {
                return (ChildList)Fields[cCdaIdentifiedPathss];
            }
        }
        
        public ChildList CdaMedicalServices
        {
            get
            {
                return (ChildList)Fields[cCdaMedicalServices];
            }
        }
        
	    #endregion
	
	    #region Static methods
	
		/// <summary>
		/// Get instance of the CDA_RESULTS_RESEARCH object
		/// </summary>
		public static new CDA_RESULTS_RESEARCH GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static lookup is used; otherwise the object is obtained from
			// the given apartment. isNew defaults to true, so a bare call asks for a new object.
			if (apartment == null)
				return (CDA_RESULTS_RESEARCH)GetInstance(_Entity, isNew);
			else
				return (CDA_RESULTS_RESEARCH)apartment.GetInstance(_Entity, isNew);
		}
	
		/// <summary>
		/// Get instance of the CDA_RESULTS_RESEARCH object with given primary key
		/// </summary>
		public static new CDA_RESULTS_RESEARCH GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same apartment routing, but this overload resolves an existing object by primary
			// key.
			if (apartment == null)
				return (CDA_RESULTS_RESEARCH)GetInstance(_Entity, primaryKey);
			else
				return (CDA_RESULTS_RESEARCH)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#endregion


		#region Пути к атрибутам класса
        // Атрибуты
	    public static readonly StepString siaCdaResultsResearchID					= new StepString("CdaResultsResearchID"); 
	    /// <summary>
	    /// Path strings repeat the field-name constants. A rename has to change both, or validation
	    /// paths and field lookups stop pointing at the same attribute.
	    /// </summary>
	    public static readonly StepString siaDateStartResearch						= new StepString("DateStartResearch"); 
	    public static readonly StepString siaDateEndResearch						= new StepString("DateEndResearch"); 
	    public static readonly StepString siaLinkDoc								= new StepString("LinkDoc"); 
	    public static readonly StepString siaInstrResearchProtocol					= new StepString("InstrResearchProtocol"); 
	    public static readonly StepString siaConclusion								= new StepString("Conclusion"); 
	    public static readonly StepString siaNumberMedicalServices					= new StepString("NumberMedicalServices"); 
       
        // Указатели
	    public static readonly StepString sipCdaResearchProcedures					= new StepString("CdaResearchProcedures"); 
	    /// <summary>
	    /// Pointer paths follow the same rule as the pointer-name constants.
	    /// </summary>
	    public static readonly StepString sipEhrRusQbreemvdru						= new StepString("EhrRusQbreemvdru"); 
	    public static readonly StepString sipPost									= new StepString("Post"); 
	    public static readonly StepString sipEhrRusFrn367							= new StepString("EhrRusFrn367"); 

	    // Дочерние
        public static readonly StepString sicCdaEquipmentDevices					= new StepString("CdaEquipmentDevices"); 
        /// <summary>
        /// Child paths are the keys used by GetRequiredAttributes and InternalValidate for the
        /// collections.
        /// </summary>
        public static readonly StepString sicCdaIdentifiedPathss					= new StepString("CdaIdentifiedPathss"); 
        public static readonly StepString sicCdaMedicalServices						= new StepString("CdaMedicalServices"); 
		#endregion
		#region Overrides

		/// <summary>
		/// Gets required attributes
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection final = base.GetRequiredAttributes(context);

            // Child rules are merged only for validation contexts; any other
            // RequiredAttributeContext gets the base set unchanged.
            if (context is ValidationContext)
            {
                // Each child collection takes the required attributes of its item entity, looked
                // up by entity name. These names must match the item entities, or the child rules
                // come back for the wrong type.
                final.GetCollection(sicCdaEquipmentDevices).Add(
					GetRequiredAttributes("AKUZ.CDA_EQUIPMENT_DEVICE", context));
                final.GetCollection(sicCdaIdentifiedPathss).Add(
					GetRequiredAttributes("AKUZ.CDA_IDENTIFIED_PATHS", context));
                final.GetCollection(sicCdaMedicalServices).Add(
					GetRequiredAttributes("AKUZ.CDA_MEDICAL_SERVICE", context));
		    }
			return final;
		}



		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection errors = base.InternalValidate(context);

			// Equipment devices are mandatory. An empty list records "Обязательное поле" against
			// the collection path and skips item validation. A non-empty list has each item
			// validated.
			if (this.CdaEquipmentDevices.Count > 0)
				Validate(context, sicCdaEquipmentDevices, errors);
			else
			{
				errors[this, sicCdaEquipmentDevices] = "Обязательное поле";
			}
			// Identified paths and medical services are optional. An empty list adds no error, and
			// items are validated only when at least one exists.
			if (this.CdaIdentifiedPathss.Count > 0)
				Validate(context, sicCdaIdentifiedPathss, errors);
			if (this.CdaMedicalServices.Count > 0)
				Validate(context, sicCdaMedicalServices, errors);

			return errors;
		}


		#endregion
	}
}
