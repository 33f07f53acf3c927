/*
 * Defines a serializable data object whose state is held in the inherited Fields collection and
 * addressed by the name constants at the top of the class. It has five plain fields (text and a
 * date) plus two links to other entities. The plain fields are exposed as the field objects
 * themselves, while the links are exposed as cast values with setters. Instances are created
 * through GetInstance, either in the Apartment passed in or, when that is null, through the static
 * BaseObject.GetInstance. The KernelGetObject overrides return this exact class. The StepString
 * fields at the end repeat every field name and must stay equal to the constants.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Expression;
using PriteTra.Description;
using System.Xml.XPath;
using System.Xml.Xsl;
using AKUZ.Entities;
namespace AKUZ.Entities
{
	/// <summary>
	/// The SerializationInfo constructor passes everything to the base, and the class declares no
	/// instance fields of its own.
	/// </summary>
	[Serializable]
	public class CDA_ORDER_MEDEXAMINFO: AKUZDataObject
	{
#region Data Constants
		// имена полей
        public const string aCdaOrderMedexaminfoID = "CdaOrderMedexaminfoID";
        /// <summary>
        /// The a-prefixed constants name fields read through typed field objects; the p-prefixed
        /// ones below name links whose Value is an entity.
        /// </summary>
        public const string aDescription = "Description";
        public const string aDocIssueDate = "DocIssueDate";
        public const string aUniqueDocumentID = "UniqueDocumentID";
        public const string aUniqueDocumentIDExtension = "UniqueDocumentIDExtension";
        public const string aDocNumber = "DocNumber";
        /// <summary>
        /// Links to a section object and to an external EHR entity, both read and written through
        /// Fields[...].Value.
        /// </summary>
        public const string pCdaSectionOrderMedexaminfo = "CdaSectionOrderMedexaminfo";
        public const string pEhrRusSlm365 = "EhrRusSlm365";

        /// <summary>
		/// Наименование объектов класса (в единственном числе): <c>Наименование</c>
		/// </summary>
        public const string ObjectDescription = "Кодирование документа";
		/// <summary>
		/// Внутреннее имя класса
		/// </summary>
		public const string _Entity = "AKUZ.CDA_ORDER_MEDEXAMINFO";
#endregion
#region Constructors
			/// <summary>
			/// Конструктор для создания объекта без контекста
			/// </summary>
		public CDA_ORDER_MEDEXAMINFO () : base("AKUZ.CDA_ORDER_MEDEXAMINFO") {}
		/// <summary>
		/// Lets the parameterless KernelGetObject create a blank object with the current DataName.
		/// </summary>
		protected CDA_ORDER_MEDEXAMINFO(string DataName):base(DataName) {}
			/// <summary>
			/// Основной конструктор
			/// </summary>
		protected CDA_ORDER_MEDEXAMINFO(IObjectDescription od, Apartment apartment, Object pkValue): base(od, apartment, pkValue) {}

		/// <summary>
		/// Для поддержки сериализации
		/// </summary>
		protected CDA_ORDER_MEDEXAMINFO(SerializationInfo info, StreamingContext context) : base(info, context) {}

		
  #endregion  Constructors
#region Properties
////////////////////////////// PROPERTIES FOR FIELDS //////////////////////

        public GuidField CdaOrderMedexaminfoID {
			get {
                // Gives back the field object, not its value, with no setter. A field stored under
                // this name that is not a GuidField throws InvalidCastException.
                return (GuidField)this.Fields[aCdaOrderMedexaminfoID];
			}

		}
        public StringField Description {
			get {
				
					// Like the other plain accessors, this has only a getter, so content is
					// changed through the returned StringField rather than by assigning the
					// property.
					return ((StringField)this.Fields[aDescription]);
				
			}

		}
        public DateTimeField DocIssueDate {
			get {
				
					// The cast fixes this field as a DateTimeField; a field of another type under
					// this name makes the getter throw.
					return ((DateTimeField)this.Fields[aDocIssueDate]);
				
			}

		}
        public StringField UniqueDocumentID {
			get {
				
					// UniqueDocumentID and UniqueDocumentIDExtension are separate StringFields,
					// each found by its own constant.
					return ((StringField)this.Fields[aUniqueDocumentID]);
				
			}

		}
        public StringField UniqueDocumentIDExtension {
			get {
				
					return ((StringField)this.Fields[aUniqueDocumentIDExtension]);
				
			}

		}
        public StringField DocNumber {
			get {
				
					// DocNumber is text, not a number, so no numeric parsing happens here.
					return ((StringField)this.Fields[aDocNumber]);
				
			}

		}
        public AKUZ.Entities.CDA_SECTION_ORDER_MEDEXAMINFO CdaSectionOrderMedexaminfo
        {
			get
			{
				
					// An unset link reads as null; a Value of another entity type throws
					// InvalidCastException on read.
					return ((AKUZ.Entities.CDA_SECTION_ORDER_MEDEXAMINFO)(this.Fields[pCdaSectionOrderMedexaminfo].Value));

			}
			set
			{
					// Stores value without checking its type, so a mismatch appears only on the
					// next read.
					this.Fields[pCdaSectionOrderMedexaminfo].Value = value;
			}
		}
        public EHR.Entities.EHR_RUS_SLM365 EhrRusSlm365
        {
            get
            {
                    // Same cast pattern, but the target type lives in the EHR.Entities namespace.
                    return ((EHR.Entities.EHR_RUS_SLM365)(this.Fields[pEhrRusSlm365].Value));
            }
            set
            {
                    this.Fields[pEhrRusSlm365].Value = value;
            }
        }

#endregion
#region Methods
////////////////////////////// METHODS FOR FIELDS //////////////////////
#region KernelGetObject
		/// <summary>
		/// Основной метод доступа к данным объекта
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Контекст объекта</param> 
		/// <param name="pkValue">Первичный ключ объекта</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, Object pkValue)
		{
			// Builds this concrete class from the description, context and key supplied.
			return new CDA_ORDER_MEDEXAMINFO(od, apartment, pkValue);
		}
		protected override BaseObject KernelGetObject()
		{
			// Uses this.DataName instead of _Entity, so the new object keeps the current entity
			// name.
			return new CDA_ORDER_MEDEXAMINFO(this.DataName);
		}
#endregion
#region  Static Methods
		/// <summary>
		/// Возвращает объект по умолчанию
		/// </summary>
		/// <param name="isNew">Создавать новый объект ( если в контексте существует объект, его состояние изменится на 'новый' )</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_ORDER_MEDEXAMINFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A null apartment goes to the static BaseObject lookup. Calling GetInstance(true) or
			// GetInstance(false) binds here, not to the Object overload.
			if (apartment == null)
			{
                return (CDA_ORDER_MEDEXAMINFO)BaseObject.GetInstance(_Entity, isNew);
			}
			else
			{
                // Casts the apartment's result, so a different class registered under _Entity
                // throws.
                return (CDA_ORDER_MEDEXAMINFO)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Возвращает объект по первичному ключу
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Контекст объекта</param>
		public static CDA_ORDER_MEDEXAMINFO GetInstance(Object primaryKey, Apartment apartment = null)
		{
			// Same null-apartment fallback, looked up by primary key.
			if (apartment == null)
			{
				return (CDA_ORDER_MEDEXAMINFO)BaseObject.GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (CDA_ORDER_MEDEXAMINFO)apartment.GetInstance(_Entity, primaryKey);
			}
		}
		
#endregion
#endregion
#region StepInformation
        /// <summary>
        /// Each sia/sip entry must match its a/p constant exactly, such as "DocIssueDate" for
        /// aDocIssueDate.
        /// </summary>
        public static readonly StepString siaCdaOrderMedexaminfoID = new StepString("CdaOrderMedexaminfoID");
        public static readonly StepString siaDescription = new StepString("Description");
        public static readonly StepString siaDocIssueDate = new StepString("DocIssueDate");
        public static readonly StepString siaUniqueDocumentID = new StepString("UniqueDocumentID");
        public static readonly StepString siaUniqueDocumentIDExtension = new StepString("UniqueDocumentIDExtension");
        public static readonly StepString siaDocNumber = new StepString("DocNumber");
        public static readonly StepString sipCdaSectionOrderMedexaminfo = new StepString("CdaSectionOrderMedexaminfo");
        public static readonly StepString sipEhrRusSlm365 = new StepString("EhrRusSlm365");
#endregion

	}
}
