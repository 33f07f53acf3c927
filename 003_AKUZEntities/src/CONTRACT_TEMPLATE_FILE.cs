/*
 * Defines the contract template file entity. It is a file record that adds a priority, a print
 * flag, a count, a document type, links to a contract template and a report file format, and a
 * child list of medical service contract templates. Each property reads its field from the
 * inherited Fields collection by the string key held in the matching constant. The StepString
 * fields wrap those same keys for use in expressions. Objects come from the static GetInstance
 * methods, which go through an apartment when one is given, and Initialize then sets the default
 * priority and save location.
 */
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
using VCLib.Entities;
using VCLib.Expressions;

namespace AKUZ.Entities
{        
    /// <summary>
    /// Every property and StepString finds its field through the key constants below, so changing a
    /// constant's text changes which field both of them reach.
    /// </summary>
    [System.Serializable]	
	public class CONTRACT_TEMPLATE_FILE : VCLib.Entities.FILE
	{
        #region Поля
         /// <summary>		
        /// Приоритет	
        /// </summary>
		public const string aPriority = "Priority";
        /// <summary>		
        /// Печатать	
        /// </summary>
		public const string aPrint = "Print";
        /// <summary>		
        /// Количество	
        /// </summary>
		public const string aCount = "Count";
        /// <summary>		
        /// Тип документа	
        /// </summary>
		public const string chDocType = "DocType";
        /// <summary>		
        /// Тип шаблона договора	
        /// </summary>
		public const string pContractTemplate = "ContractTemplate";
        /// <summary>		
        /// Формат файла	
        /// </summary>
		public const string pReportFileFormat = "ReportFileFormat";
        /// <summary>		
        /// Шаблоны договоров-услуг 	
        /// </summary>
		public const string cMedicalServiceContractTemplates = "MedicalServiceContractTemplates";
        #endregion Поля

        /// <summary>
		/// Описание сущности
		/// </summary>
		public const string ObjectDescription = "Файл шаблона договора";
        /// <summary>
		/// Имя сущности
		/// </summary>
		public const string _Entity = "AKUZ.CONTRACT_TEMPLATE_FILE";

		#region Конструкторы
        /// <summary>
        /// Passes _Entity to the base as the data name, so a plainly constructed object is bound to
        /// the AKUZ.CONTRACT_TEMPLATE_FILE description.
        /// </summary>
        public CONTRACT_TEMPLATE_FILE() : base(_Entity)
		{   
		}
        
        /// <summary>
        /// Lets KernelGetObject() build a new instance that carries the current object's data name
        /// instead of _Entity.
        /// </summary>
        protected CONTRACT_TEMPLATE_FILE(string DataName) : base(DataName)
        {
        }
        
        protected CONTRACT_TEMPLATE_FILE(IObjectDescription od, Apartment apartment, object pkValue) : base (od, apartment, pkValue)
        {
        }
        
        /// <summary>
        /// Serialization constructor; all state is restored by the base, since this class keeps no
        /// fields of its own.
        /// </summary>
        protected CONTRACT_TEMPLATE_FILE(SerializationInfo info, StreamingContext context) : base (info, context)
        {
        }
        #endregion Конструкторы		

		#region Поля
        /// <summary>
        /// Overridden so that a creation request made through the base type yields a
        /// CONTRACT_TEMPLATE_FILE for the given description, apartment and key, not a plain FILE.
        /// </summary>
        protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
        {
            return new CONTRACT_TEMPLATE_FILE(od, apartment, pkValue);
        }
        
        /// <summary>
        /// Uses this object's DataName, so the copy keeps a data name that differs from _Entity
        /// rather than resetting it.
        /// </summary>
        protected override BaseObject KernelGetObject()
        {
            return new CONTRACT_TEMPLATE_FILE(this.DataName);
        }
        
        
		
		/// <summary>
		/// Приоритет
		/// </summary>
		public IntField Priority
		{
			get
			{
				return (IntField)this.Fields[aPriority];
			}
		}
		/// <summary>
		/// Печатать
		/// </summary>
		public BoolField Print
		{
			get
			{
				return (BoolField)this.Fields[aPrint];
			}
		}
		/// <summary>
		/// Количество
		/// </summary>
		public IntField Count
		{
			get
			{
				return (IntField)this.Fields[aCount];
			}
		}
		/// <summary>
		/// Тип документа
		/// </summary>
		public ChoiceField DocType
		{
			get
			{
				return (ChoiceField)this.Fields[chDocType];
			}
		}
		/// <summary>
		/// Тип шаблона договора
		/// </summary>
		public AKUZ.Entities.CONTRACT_TEMPLATE ContractTemplate
		{
			get 
			{
				// The field stores the linked object untyped, and the cast throws if a value of
				// another type was put there, because the setter does no check.
				return (Entities.CONTRACT_TEMPLATE)this.Fields[pContractTemplate].Value; 
			}
			set 
			{
				this.Fields[pContractTemplate].Value = value;
			}
		}
		/// <summary>
		/// Формат файла
		/// </summary>
		public VCLib.Entities.ReportFileFormat ReportFileFormat
		{
			get 
			{
				return (VCLib.Entities.ReportFileFormat)this.Fields[pReportFileFormat].Value; 
			}
			set 
			{
				this.Fields[pReportFileFormat].Value = value;
			}
		}
		/// <summary>
		/// Шаблоны договоров-услуг 
		/// </summary>
		public ChildList MedicalServiceContractTemplates
		{
			get
			{
				return (ChildList)this.Fields[cMedicalServiceContractTemplates];
			}
		}
        #endregion Поля
        #region Фабрика объектов
        /// <summary>
        /// With no apartment the object comes from BaseObject.GetInstance, otherwise from that
        /// apartment. Either way it is requested by _Entity and cast, so a result of another type
        /// throws InvalidCastException.
        /// </summary>
        public static new CONTRACT_TEMPLATE_FILE GetInstance(bool isNew = true, Apartment apartment = null)
        {
            if(apartment == null)
                return (CONTRACT_TEMPLATE_FILE)BaseObject.GetInstance(_Entity, isNew);
            return (CONTRACT_TEMPLATE_FILE)apartment.GetInstance(_Entity, isNew);
        }
        
        /// <summary>
        /// Same routing as the overload above, but passes a primary key instead of the isNew flag.
        /// </summary>
        public static CONTRACT_TEMPLATE_FILE GetInstance(object primaryKey, Apartment apartment = null)
        {
            if (apartment == null)
                return (CONTRACT_TEMPLATE_FILE)BaseObject.GetInstance(_Entity, primaryKey);
            return (CONTRACT_TEMPLATE_FILE)apartment.GetInstance(_Entity, primaryKey);
        }


		protected override void Initialize()
		{
			// The base runs first, so the two defaults set here are the values this method leaves
			// in place.
			base.Initialize();
			//Инициализация простых полей по умолчанию
			this.Priority.Value = 0;
			// SaveFileLocation is inherited from FILE; this entity starts it at 1 instead of
			// whatever the base set.
			this.SaveFileLocation.Value = 1;
		}
        #endregion Фабрика объектов


        #region Выражения
        /// <summary>		
		/// Приоритет
		/// </summary>
		public static readonly StepString siaPriority = new StepString(CONTRACT_TEMPLATE_FILE.aPriority);
        /// <summary>		
		/// Печатать
		/// </summary>
		public static readonly StepString siaPrint = new StepString(CONTRACT_TEMPLATE_FILE.aPrint);
        /// <summary>		
		/// Количество
		/// </summary>
		public static readonly StepString siaCount = new StepString(CONTRACT_TEMPLATE_FILE.aCount);
        /// <summary>		
		/// Тип документа
		/// </summary>
		public static readonly StepString sichDocType = new StepString(CONTRACT_TEMPLATE_FILE.chDocType);
        /// <summary>		
		/// Тип шаблона договора
		/// </summary>
		public static readonly StepString sipContractTemplate = new StepString(CONTRACT_TEMPLATE_FILE.pContractTemplate);
        /// <summary>		
		/// Формат файла
		/// </summary>
		public static readonly StepString sipReportFileFormat = new StepString(CONTRACT_TEMPLATE_FILE.pReportFileFormat);
        /// <summary>		
		/// Шаблоны договоров-услуг 
		/// </summary>
		public static readonly StepString sicMedicalServiceContractTemplates = new StepString(CONTRACT_TEMPLATE_FILE.cMedicalServiceContractTemplates);
		#endregion Выражения

        /// <summary>
        /// Integer codes whose comments label them contract, attachment, attachment-agreement and
        /// table of contents, in that order from 1 to 4.
        /// </summary>
        public static class _DocType
        {
            /// <summary>
            /// Договор
            /// </summary>
            public const int _1 = 1;
            /// <summary>
            /// Приложение
            /// </summary>
            public const int _2 = 2;
            /// <summary>
            /// Приложение-соглашение
            /// </summary>
            public const int _3 = 3;
            /// <summary>
            /// Оглавление
            /// </summary>
            public const int _4 = 4;
        }
	}
}
