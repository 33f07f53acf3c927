namespace AKUZ.Entities
{
using System;
using System.Runtime.Serialization;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;
using PriteTra.Description;
using PriteTra;

	/// <summary>
	/// Информация об инструментальном исследовании
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_INFO : AKUZDataObject
	{
		#region Имена атрибутов
			/// <summary>
			/// Идентификатор информации об инструментальном исследовании в системе
			/// </summary>
			public const string aCdaResearchInfoId = "CdaResearchInfoId";
			/// <summary>
			/// Дата выполнения проведения исследования
			/// </summary>
			public const string aResearchDateStart = "ResearchDateStart";
			/// <summary>
			/// Дата окончания проведения исследования
			/// </summary>
			public const string aResearchStopDate = "ResearchStopDate";
			/// <summary>
			/// Дата выполнения проведения исследования
			/// </summary>
			public const string aResearchTimeStart = "ResearchTimeStart";
			/// <summary>
			/// Время прекращения медицинской услуги
			/// </summary>
			public const string aResearchStopTime = "ResearchStopTime";
		#endregion Имена атрибутов
		#region Имена полей для указателей
			/// <summary>
			/// Результат инструментального исследования
			/// </summary>
			public const string pEhrRusQbreemvdru = "EhrRusQbreemvdru";
			/// <summary>
			/// Раздел Общие сведения о документе
			/// </summary>
			public const string pCdaSectionInstrumentalResearchDocinfo = "CdaSectionInstrumentalResearchDocinfo";
		#endregion Имена полей для указателей
		#region Имена объединенных ключей
		#endregion Имена объединенных ключей
		#region Имена списочных полей
			/// <summary>
			/// Информация об услугах исследования
			/// </summary>
			public const string cCdaInstrumentalResearchServices = "CdaInstrumentalResearchServices";
		#endregion Имена списочных полей
		/// <summary>
		/// Имя объекта в системе
		/// </summary>
		public	const string ObjectDescription = "Информация об инструментальном исследовании";
		/// <summary>
		/// Имя типа данного объекта. На это имя создается связка с классом данных в текущей сборке.
		/// </summary>
		public	const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_INFO";

		#region Конструкторы
		/// <summary>
		/// Конструктор класса CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_INFO() : base(_Entity)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_INFO(string DataName) : base (DataName)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_INFO(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_INFO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="od">Описания диапазона первичнх ключей и атрибутов объекта</param>
		/// <param name="apartment">Квартира для размещения экземпляра</param>
		/// <param name="pkValue">Значение ключа для объекта</param>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for the framework. It returns this concrete class, so objects built
			// from a description, apartment and key have this type.
			return new CDA_INSTRUMENTAL_RESEARCH_INFO(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject()
		{
			// Same hook for the parameterless case. Passing DataName keeps the entity name this
			// instance was created under.
			return new CDA_INSTRUMENTAL_RESEARCH_INFO(DataName);
		}
		#endregion Конструкторы


		#region Атрибуты объекта
			#region CdaResearchInfoId
			/// <summary>
			/// Идентификатор информации об инструментальном исследовании в системе
			/// </summary>
			public GuidField	CdaResearchInfoId
			{
				// Returns the field object itself rather than its value. The key is assigned
				// automatically.
				get {return (GuidField)Fields[aCdaResearchInfoId];}
			}
			public static readonly StepString siaCdaResearchInfoId = new StepString(aCdaResearchInfoId);
			/// <summary>
			/// Тип: Guid
			/// Признак первичного ключа: Да
			/// Признак автоматического присвоения: Да
			/// </summary>
			#endregion
			#region ResearchDateStart
			/// <summary>
			/// Дата выполнения проведения исследования
			/// </summary>
			public DateTimeField	ResearchDateStart
			{
				// Start and stop are kept as four separate DateTime fields, for date and time.
				// Nothing in this class combines them or compares the start with the stop.
				get {return (DateTimeField)Fields[aResearchDateStart];}
			}
			public static readonly StepString siaResearchDateStart = new StepString(aResearchDateStart);
			/// <summary>
			/// Тип: DateTime
			/// Признак первичного ключа: Нет
			/// Признак автоматического присвоения: Нет
			/// </summary>
			#endregion
			#region ResearchStopDate
			/// <summary>
			/// Дата окончания проведения исследования
			/// </summary>
			public DateTimeField	ResearchStopDate
			{
				get {return (DateTimeField)Fields[aResearchStopDate];}
			}
			public static readonly StepString siaResearchStopDate = new StepString(aResearchStopDate);
			/// <summary>
			/// Тип: DateTime
			/// Признак первичного ключа: Нет
			/// Признак автоматического присвоения: Нет
			/// </summary>
			#endregion
			#region ResearchTimeStart
			/// <summary>
			/// Дата выполнения проведения исследования
			/// </summary>
			public DateTimeField	ResearchTimeStart
			{
				get {return (DateTimeField)Fields[aResearchTimeStart];}
			}
			public static readonly StepString siaResearchTimeStart = new StepString(aResearchTimeStart);
			/// <summary>
			/// Тип: DateTime
			/// Признак первичного ключа: Нет
			/// Признак автоматического присвоения: Нет
			/// </summary>
			#endregion
			#region ResearchStopTime
			/// <summary>
			/// Время прекращения медицинской услуги
			/// </summary>
			public DateTimeField	ResearchStopTime
			{
				get {return (DateTimeField)Fields[aResearchStopTime];}
			}
			public static readonly StepString siaResearchStopTime = new StepString(aResearchStopTime);
			/// <summary>
			/// Тип: DateTime
			/// Признак первичного ключа: Нет
			/// Признак автоматического присвоения: Нет
			/// </summary>
			#endregion

		#endregion Атрибуты объекта
		#region Указатели объекта

			#region Поле "Результат инструментального исследования"

				/// <summary>
				/// Результат инструментального исследования
				/// </summary>
				public EHR.Entities.EHR_RUS_QBREEMVDRU EhrRusQbreemvdru
				{
					// Pointer into the EHR entities namespace. The direct cast throws
					// InvalidCastException if the stored value has another type.
					get { return (EHR.Entities.EHR_RUS_QBREEMVDRU)Fields[pEhrRusQbreemvdru].Value;}
					set {Fields[pEhrRusQbreemvdru].Value = value;}
				}
				public static readonly StepString sipEhrRusQbreemvdru = new StepString(pEhrRusQbreemvdru);
				/// <summary>
				/// Целевой сущность: EHR.Entities.EHR_RUS_QBREEMVDRU
				/// Description: Результат инструментального исследования
				/// </summary>

			#endregion

			#region Поле "Раздел Общие сведения о документе"

				/// <summary>
				/// Раздел Общие сведения о документе
				/// </summary>
				public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO CdaSectionInstrumentalResearchDocinfo
				{
					// Pointer from this research info to the document info section. The cast rule
					// is the same: another type throws rather than yielding null.
					get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)Fields[pCdaSectionInstrumentalResearchDocinfo].Value;}
					set {Fields[pCdaSectionInstrumentalResearchDocinfo].Value = value;}
				}
				public static readonly StepString sipCdaSectionInstrumentalResearchDocinfo = new StepString(pCdaSectionInstrumentalResearchDocinfo);
				/// <summary>
				/// Целевой сущность: PELVETEC.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO
				/// Description: Раздел Общие сведения о документе
				/// </summary>

			#endregion

		#endregion Указатели объекта
		#region Объединения ключей объекта
		#endregion Объединения ключей объекта
		#region Обратные указатели объекта
		#endregion Обратные указатели объекта
		#region Объединения обратных указателей объекта
		#endregion Объединения обратных указателей объекта
		#region Списки объекта
		
			#region Список "Информация об услугах исследования"
			/// <summary>
			/// Информация об услугах исследования
			/// </summary>
			public ChildList CdaInstrumentalResearchServices
			{
				// Returns the ChildList field itself. There is no setter, so the collection cannot
				// be replaced through this property.
				get { return (ChildList)Fields[cCdaInstrumentalResearchServices];}
			}
			public static readonly StepString sicCdaInstrumentalResearchServices = new StepString(cCdaInstrumentalResearchServices);
			/// <summary>
			/// Имя связанной сущности: PELVETEC.CDA_INSTRUMENTAL_RESEARCH_SERVICE
			/// Description: Информация об услугах исследования
			/// </summary>
			
			#endregion			
		
		#endregion Списки объекта

		#region Методы
		/// <summary>
		/// Получить саму созданную или из палаты объект типа CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="isNew">Нужен ли новый объект</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_INFO</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_INFO GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Without an apartment the lookup goes through BaseObject. The as-cast yields null
				// when the registered entity is not this class.
				return BaseObject.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_INFO;
			}
			else
			{
				return apartment.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_INFO;
			}
		}

		/// <summary>
		/// Получить объект типа CDA_INSTRUMENTAL_RESEARCH_INFO по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_INFO</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_INFO GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Lookup by primary key. A type mismatch yields null rather than an exception.
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_INFO;
			}
			else
			{
				return apartment.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_INFO;
			}
		}

		/// <summary>
		/// Получить характерные атрибуты для валидации или генерации запросов данного типа
		/// </summary>
		/// <param name="context">контекст получения</param>
		/// <returns>коллекция атрибутов</returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			PathsCollection paths = base.GetRequiredAttributes(context);
			// The services requirement is added only for validation; other contexts get just the
			// base set.
			if (context is ValidationContext vContext)
			{
				//Добавляем проверки обязательности некоторых полей 
				//коллекции CdaInstrumentalResearchServices
				paths.GetCollection(sicCdaInstrumentalResearchServices).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_INSTRUMENTAL_RESEARCH_SERVICE", context));
			}
			return paths;
		}
		#endregion Методы

		#region Проверка правильности заполнения атрибутов
		/// <summary>
		/// Проверка правильности заполнения атрибутов сущности CDA_INSTRUMENTAL_RESEARCH_INFO
		/// </summary>
		/// <param name="context">контекст</param>
		/// <returns></returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var validationResults = base.InternalValidate(context);
			// An empty service list is accepted, because nested validation runs only when at least
			// one service is present. Count is read directly, with no null check on the list
			// field.
			if (CdaInstrumentalResearchServices.Count > 0)
			{
				// The shared validationResults is passed in, so the nested check adds to the same
				// collection that is returned below.
				Validate(context, sicCdaInstrumentalResearchServices, validationResults);
			}
			return validationResults;
		}
		#endregion Проверка правильности заполнения атрибутов
	}
}
