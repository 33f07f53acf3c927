using System;
using PriteTra;
using PriteTra.Common;
using PriteTra.Expression;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
namespace AKUZ.Entities
{
	/// <summary>
	/// Описание запроса на получение информации
	/// </summary>	
	[Serializable]
	public class INQUIRY_INFO : AKUZDataObject
	{
		public const string ObjectDescription = "Описание запроса на получение информации";
		/// <summary>
		/// Must stay equal to the literal in the public constructor, since both name the same
		/// metadata entity.
		/// </summary>
		public const string _Entity = "AKUZ.INQUIRY_INFO";
		
		#region Имена атрибутов
		
		/// <summary>
		/// Keys into Fields, each matching an attribute name in the entity metadata. A mismatch
		/// fails the indexer lookup at run time.
		/// </summary>
		public const string aInquiryInfoID = "InquiryInfoID";
		public const string aExtraditionGrounds = "ExtraditionGrounds";
		public const string aInquiryPost = "InquiryPost";
		public const string aRecordDate = "RecordDate";
		public const string aInquiryRecipient = "InquiryRecipient";
		#endregion
		#region Имена выборов
		
		public const string chDocumentType = "DocumentType";
		#endregion
		#region Имена родителей
		
		public const string pEventBase = "EventBase";
		#endregion
		#region Имена дочерних
		
		public const string cAmbulanceEventSignFiles = "AmbulanceEventSignFiles";
		#endregion
		
		#region Описания атрибутов
		
		public static readonly StepString siaInquiryInfoID = new StepString(aInquiryInfoID);
		public static readonly StepString siaExtraditionGrounds = new StepString(aExtraditionGrounds);
		public static readonly StepString siaInquiryPost = new StepString(aInquiryPost);
		public static readonly StepString siaRecordDate = new StepString(aRecordDate);
		public static readonly StepString siaInquiryRecipient = new StepString(aInquiryRecipient);
		#endregion
		#region Словарь выбора 'Тип документа, подтверждающего факт смерти'
		/// <summary>
		///  Словарь выбора 'Тип документа, подтверждающего факт смерти'
		/// </summary>
		public static class _DocumentType
		{
            #region Медицинское свидетельство о смерти
			/// <summary>
			///  Медицинское свидетельство о смерти
			/// </summary>
            public const int _0 = 0;
            #endregion
		}
		#endregion
		/// <summary>
		///  Поле: DocumentType; Имя записи в БД: 1019
		/// </summary>
		public static readonly StepString sichDocumentType = new StepString(chDocumentType);
		/// <summary>
		///  Родитель: EventBase с именем для БД INQUIRY_EVENTBASE_LINK
		/// </summary>
		public static readonly StepString sipEventBase = new StepString(pEventBase);
		/// <summary>
		///  Дочерний объект: AmbulanceEventSign; Имя в БД: INQUIRY_EVENT_SIGN
		/// </summary>
		public static readonly StepString sicAmbulanceEventSignFiles = new StepString(cAmbulanceEventSignFiles);
        /// <summary>
        /// Метод получения экземпляра класса
        /// </summary>
		public static INQUIRY_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// Same routing as the summary entity: a static lookup when apartment is null,
			// otherwise the apartment's. The cast throws if _Entity resolves to another class.
			return apartment==null ? (INQUIRY_INFO)GetInstance(_Entity, isNew) : (INQUIRY_INFO)apartment.GetInstance(_Entity, isNew);
		}
        /// <summary>
        /// Метод получения экземпляра класса
        /// </summary>
		public static INQUIRY_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			return apartment==null ? (INQUIRY_INFO)GetInstance(_Entity, primaryKey) : (INQUIRY_INFO)apartment.GetInstance(_Entity, primaryKey);
		}
	
		#region Конструкторы
		
		/// <summary>
		/// Основной конструктор
		/// </summary>
		public INQUIRY_INFO() : base("AKUZ.INQUIRY_INFO")
		{
		}
		
		/// <summary>
		/// Конструктор наследования
		/// </summary>
		protected INQUIRY_INFO(string DataName) : base(DataName)
		{
		}
		
		/// <summary>
		/// Конструктор, используемый для десериализации BaseObject
		/// </summary>
		protected INQUIRY_INFO(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		
		/// <summary>
		/// Конструктор, используемый при сериализации
		/// </summary>
        protected INQUIRY_INFO(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		#endregion
		/// <summary>
		/// Создает объект с теми же параметрами, что и вызвавший метод.
		/// Новый объект, созданный этим методом, должен возвращаться с помощью виртуального метода KernelGetObject.
		/// </summary>
		/// <param name="od">Описание метаданных, которое содержит новый объект.</param>
		/// <param name="apartment">Квартира, в которой находится новый объект.</param>
		protected override BaseObject KernelGetObject(PriteTra.Description.IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new INQUIRY_INFO(od, apartment, pkValue);
		}
		
		/// <summary>
		/// Создает новый BaseObject класса INQUIRY_INFO
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			// Always builds INQUIRY_INFO with the caller's DataName. A derived entity needs its
			// own override to get its own type.
			return new INQUIRY_INFO(this.DataName);
		}
		
		#region Доступ к атрибутам
		
		/// <summary>
		///  Идентификатор запроса. 
		///  Поле: InquiryInfoID; Имя записи в БД: 1049
		/// </summary>
		public GuidField InquiryInfoID
		{
			get { return (GuidField)Fields[aInquiryInfoID]; }
		}
		
		/// <summary>
		///  Основание выдачи. 
		///  Поле: ExtraditionGrounds; Имя записи в БД: 1059
		/// </summary>
		public StringField ExtraditionGrounds
		{
			get { return (StringField)Fields[aExtraditionGrounds]; }
		}
		
		/// <summary>
		///  Занимаемая должность. 
		///  Поле: InquiryPost; Имя записи в БД: 1069
		/// </summary>
		public StringField InquiryPost
		{
			get { return (StringField)Fields[aInquiryPost]; }
		}
		
		/// <summary>
		///  Дата выдачи. 
		///  Поле: RecordDate; Имя записи в БД: 1099
		/// </summary>
		public DateTimeField RecordDate
		{
			get { return (DateTimeField)Fields[aRecordDate]; }
		}
		
		/// <summary>
		///  На чьё имя выдан документ. 
		///  Поле: InquiryRecipient; Имя записи в БД: 1109
		/// </summary>
		public StringField InquiryRecipient
		{
			get { return (StringField)Fields[aInquiryRecipient]; }
		}
		#endregion
		#region Доступ к выборам
		
		/// <summary>
		///  Тип документа, подтверждающего факт смерти
		///   Словарь: DocumentType
		///  Поле: DocumentType; Имя записи в БД: 1019
		/// </summary>
		public PriteTra.Common.Fields.ChoiceField DocumentType
		{
			// The dictionary holds a single code, 0, so every listed value of this field is 0.
			get { return (PriteTra.Common.Fields.ChoiceField)this.Fields[chDocumentType]; }
		}
		#endregion
		#region Доступ к родительским объектам
		
		/// <summary>
		/// Случай СМП 
		/// Родитель: EventBase с именем для БД INQUIRY_EVENTBASE_LINK
		/// </summary>
		public EVENT_BASE EventBase
		{
			// The getter casts Value to EVENT_BASE, so reading throws if the field holds an object
			// of another type.
			get { return (EVENT_BASE)this.Fields[pEventBase].Value; }
			set { this.Fields[pEventBase].Value = value; }
		}
		#endregion
		#region Доступ к дочерним объектам
		
		/// <summary>
		/// Дочерний объект AmbulanceEventSign; Имя в БД: INQUIRY_EVENT_SIGN
		/// </summary>
		public ChildList AmbulanceEventSignFiles
		{
			get { return (ChildList)this.Fields[cAmbulanceEventSignFiles]; }
		}        
		#endregion		
		#region Переопределяемые методы
		/// <summary>
		/// Метод инициализации вызывается только для BaseObjects с состоянием isNew=true.
		/// Вызывается один раз - из конструктора BaseObject.
		/// Используется в основном для инициализации значений атрибутов и родителей BaseObject значениями по умолчанию.
		/// </summary>
		protected override void Initialize()
		{
			// Code 0, the medical death certificate, is the only entry in _DocumentType, and this
			// method runs once and only for new objects. It is set before base.Initialize, so any
			// default the base assigns to this field would replace it. InquiryInfoID gets no value
			// here.
			DocumentType.Value = 0;
			base.Initialize();
		}
		#endregion		
	}
}
