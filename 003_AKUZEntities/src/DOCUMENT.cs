namespace AKUZ.Entities
{
	using System;
	using System.Runtime.Serialization;
	using PriteTra.Common;
	using PriteTra.Common.Fields;
	using PriteTra.Description;
    using PriteTra.Expression;


	/// <summary>
	/// Объект "Запись в списке документов"
	/// </summary>
	[Serializable()]
	public class DOCUMENT: AKUZDataObject
	{
		/// <summary>
		/// Имя поля "Идентификатор документа"
		/// Код локального документа из справочника «Право на получение социальной поддержки (документы)»
		/// </summary>
		public const string aDocumentID = "DocumentID";

		/// <summary>
		/// Имя поля "Серия"
		/// Серия документа с учетом требований, предъявляемых к его серии
		/// </summary>
		public const string aSeries = "Series";

		/// <summary>
		/// Имя поля "Номер"
		/// Номер документа с учетом требований, предъявляемых к его номеру
		/// </summary>
		public const string aNumber = "Number";

		/// <summary>
		/// Имя поля "Дата выдачи"
		/// Дата выдачи документа
		/// </summary>
		public const string aIssueDate = "IssueDate";

		/// <summary>
		/// Имя поля "Наименование органа"
		/// Наименование органа или организации, выдавшего (-ей) документ
		/// </summary>
		public const string aIssuerName = "IssuerName";

		/// <summary>
		/// Имя поля "Код подразделения"
		/// Код подразделения, выдавшего документ
		/// </summary>
		public const string aIssuerCode = "IssuerCode";

		/// <summary>
		/// Имя поля "Прикрепление пациента"
		/// 
		/// Класс "Запись о прикреплении пациента"
		/// </summary>
		public const string pPatientAttachment = "PatientAttachment";
		/// <summary>
		/// Имя поля "Прикрепление пациента, та же для dg.Prikr"
		/// 
		/// Класс "Запись о прикреплении пациента"
		/// </summary>
		public const string pPatientAttachmentPr = "PatientAttachmentPr";
		/// <summary>
		/// Имя поля "Предыдущая МО прикрепления"
		/// 
		/// Класс "Запись о причине открепления от МО"
		/// </summary>
		public const string pDetachMoResult = "DetachMoResult";
		/// <summary>
		/// Имя поля "Документ, удостоверяющий личность пациента"
		/// Класс "Документ, удостоверяющий личность пациента"
		/// </summary>
		public const string pEhrRusNk0469 = "EhrRusNk0469";
        

		/// <summary>
		/// Описание объекта для таблицы
		/// </summary>
		public const string ObjectDescription = "Запись в списке документов";

		/// <summary>
		/// Имя объекта
		/// </summary>
		public const string _Entity = "AKUZ.DOCUMENT";

		#region Конструкторы
		/// <summary>
		/// Конструктор
		/// </summary>
		public  DOCUMENT():base("AKUZ.DOCUMENT")
		{
		}
		/// <summary>
		/// Used by the parameterless KernelGetObject, so the blank copy keeps this instance's
		/// DataName.
		/// </summary>
		protected DOCUMENT(string DataName): base(DataName)
		{
		}

		/// <summary>
		/// Used by the keyed KernelGetObject to bind the entry to a description, an apartment and a
		/// primary key.
		/// </summary>
		protected DOCUMENT(
			IObjectDescription od,
			Apartment apartment,
			object pkValue): base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Entry point for deserialization. The base constructor restores all state.
		/// </summary>
		protected DOCUMENT(
			SerializationInfo info, 
			StreamingContext context): base(info, context)
		{
		}

		#endregion
		#region Методы
		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject(
			IObjectDescription od,
			Apartment apartment,
			object pkValue)
		{
			// Must construct DOCUMENT itself, because the casts in GetInstance depend on it.
			return new DOCUMENT(od , apartment , pkValue);
		}

		/// <summary>
		/// Метод должен быть перекрыт для каждого нового класса.
		/// </summary>
		/// <returns></returns>
		protected override  BaseObject KernelGetObject()
		{
			return new DOCUMENT(this.DataName);
		}
		#endregion Методы

		#region Свойства
		/// <summary>
		/// Идентификатор документа
		/// Код локального документа из справочника «Право на получение социальной поддержки (документы)»
		/// public const string aDocumentID
		/// </summary>
		public GuidField DocumentID
		{
			get
			{
				// The field registered under DocumentID must be a GuidField, or this cast throws
				// InvalidCastException.
				return (GuidField)this.Fields[aDocumentID];
			}
		} 
		/// <summary>
		/// Серия
		/// Серия документа с учетом требований, предъявляемых к его серии
		/// public const string aSeries
		/// </summary>
		public StringField Series
		{
			get
			{
				// Series, Number, IssuerName and IssuerCode are all kept as text, so letters and
				// leading zeros survive unchanged.
				return (StringField)this.Fields[aSeries];
			}
		} 
		/// <summary>
		/// Номер
		/// Номер документа с учетом требований, предъявляемых к его номеру
		/// public const string aNumber
		/// </summary>
		public StringField Number
		{
			get
			{
				return (StringField)this.Fields[aNumber];
			}
		} 
		/// <summary>
		/// Дата выдачи
		/// Дата выдачи документа
		/// public const string aIssueDate
		/// </summary>
		public DateTimeField IssueDate
		{
			get
			{
				// Same cast rule as DocumentID applies here: the field must be a DateTimeField.
				return (DateTimeField)this.Fields[aIssueDate];
			}
		} 
		/// <summary>
		/// Наименование органа
		/// Наименование органа или организации, выдавшего (-ей) документ
		/// public const string aIssuerName
		/// </summary>
		public StringField IssuerName
		{
			get
			{
				return (StringField)this.Fields[aIssuerName];
			}
		} 
		/// <summary>
		/// Код подразделения
		/// Код подразделения, выдавшего документ
		/// public const string aIssuerCode
		/// </summary>
		public StringField IssuerCode
		{
			get
			{
				return (StringField)this.Fields[aIssuerCode];
			}
		} 
		/// <summary>
		/// Прикрепление пациента
		/// public const string pPatientAttachment
		/// </summary>
		public PATIENT_ATTACHMENT PatientAttachment
		{
			get
			{
				// Returns null when nothing is linked. A linked object of another type throws on
				// the cast.
				return	(PATIENT_ATTACHMENT)this.Fields[pPatientAttachment].Value;
			}
			set
			{
				this.Fields[pPatientAttachment].Value = value;
			}

		}
		/// <summary>
		/// Прикрепление пациента, аналогична PatientAttachment, наружный ключ на нее используется Prikr
		/// public const string pPatientAttachmentPr
		/// </summary>
		public PATIENT_ATTACHMENT PatientAttachmentPr
		{
			get
			{
				// This is a separate field of the same PATIENT_ATTACHMENT type. Setting
				// PatientAttachment leaves it unchanged, so each must be assigned on its own.
				return	(PATIENT_ATTACHMENT)this.Fields[pPatientAttachmentPr].Value;
			}
			set
			{
				this.Fields[pPatientAttachmentPr].Value = value;
			}

		}
		/// <summary>
		/// Предыдущая МО прикрепления
		/// public const string pDetachMoResult
		/// </summary>
		public DETACH_MO_RESULT DetachMoResult
		{
			get
			{
				// Reading casts the value to DETACH_MO_RESULT. Assigning does no type check; a
				// wrong type surfaces only on the next read.
				return	(DETACH_MO_RESULT)this.Fields[pDetachMoResult].Value;
			}
			set
			{
				this.Fields[pDetachMoResult].Value = value;
			}

		}
		/// <summary>
		/// Документ, удостоверяющий личность пациента
		/// 	
		/// 
		/// public const string pEhrRusNk0469
		/// </summary>
		public EHR.Entities.EHR_RUS_NK0469 EhrRusNk0469
		{
			get
			{
				// The referenced type comes from the EHR.Entities namespace, not AKUZ.Entities.
				return	(EHR.Entities.EHR_RUS_NK0469)this.Fields[pEhrRusNk0469].Value;
			}
			set
			{
				this.Fields[pEhrRusNk0469].Value = value;
			}

		}
        #endregion
        #region Статические методы

        /// <summary>
        /// Получить экземпляр класса ""
        /// </summary>
        /// <param name="isNew">Признак того, что будет создана новая запись, а не загружена из базы</param>
        /// <param name="apartment">Указание имени перегруженного объекта</param>
        /// <returns>Ту, что была запрошена</returns>
        public static new DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With a null apartment the shared static lookup is used. Otherwise the apartment
			// resolves the entity name.
			if(apartment == null)
			{
				return (DOCUMENT)GetInstance(_Entity, isNew);
			}
			else
			{
				return (DOCUMENT)apartment.GetInstance(_Entity, isNew);
			}
			
		}
		/// <summary>
		/// Получить экземпляр класса ""
		/// </summary>
		/// <param name="primaryKey">Первичный ключ объекта</param>
		/// <param name="apartment">Указание имени перегруженного объекта</param>
		/// <returns>Ту, что была запрошена</returns>
		public static new DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			// Same split as the isNew overload, but this one loads the entry with the given
			// primary key.
			if(apartment == null)
			{
				return (DOCUMENT)GetInstance(_Entity, primaryKey);
			}
			else
			{
				return (DOCUMENT)apartment.GetInstance(_Entity, primaryKey);
			}
			
		}
		#endregion

		 /// <summary>
		 ///Идентификатор документа 
		 /// Код локального документа из справочника «Право на получение социальной поддержки (документы)»
		 /// </summary>
		 public static readonly StepString siaDocumentID = new StepString("DocumentID");
		 /// <summary>
		 ///Серия 
		 /// Серия документа с учетом требований, предъявляемых к его серии
		 /// </summary>
		 public static readonly StepString siaSeries = new StepString("Series");
		 /// <summary>
		 ///Номер 
		 /// Номер документа с учетом требований, предъявляемых к его номеру
		 /// </summary>
		 public static readonly StepString siaNumber = new StepString("Number");
		 /// <summary>
		 ///Дата выдачи 
		 /// Дата выдачи документа
		 /// </summary>
		 public static readonly StepString siaIssueDate = new StepString("IssueDate");
		 /// <summary>
		 ///Наименование органа 
		 /// Наименование органа или организации, выдавшего (-ей) документ
		 /// </summary>
		 public static readonly StepString siaIssuerName = new StepString("IssuerName");
		 /// <summary>
		 ///Код подразделения 
		 /// Код подразделения, выдавшего документ
		 /// </summary>
		 public static readonly StepString siaIssuerCode = new StepString("IssuerCode");
		 /// <summary>
		 ///Прикрепление пациента 
		 /// </summary>
		 public static readonly StepString sipPatientAttachment = new StepString("PatientAttachment");
		 /// <summary>
		 ///Прикрепление пациента 
		 /// </summary>
		 public static readonly StepString sipPatientAttachmentPr = new StepString("PatientAttachmentPr");
		 /// <summary>
		 ///Предыдущая МО прикрепления 
		 /// </summary>
		 public static readonly StepString sipDetachMoResult = new StepString("DetachMoResult");
		 /// <summary>
		 ///Документ, удостоверяющий личность пациента
		 ///	
		 /// </summary>
		 public static readonly StepString sipEhrRusNk0469 = new StepString("EhrRusNk0469");
	}
}
