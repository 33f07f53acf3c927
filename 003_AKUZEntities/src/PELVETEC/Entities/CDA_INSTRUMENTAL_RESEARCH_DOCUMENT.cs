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
	/// Инструментальное исследование в формате CDA
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_DOCUMENT : CDA_DOCUMENT
	{
		#region Имена атрибутов
			/// <summary>
			/// Идентификатор документа в системе
			/// </summary>
			public const string aCdaInstrumentalResearchDocumentID = "CdaInstrumentalResearchDocumentID";
		#endregion Имена атрибутов
		#region Имена полей для указателей
			/// <summary>
			/// Результаты исследований
			/// </summary>
			public const string pDiagnosticsResults = "DiagnosticsResults";
			/// <summary>
			/// Карта вызова
			/// </summary>
			public const string pCardNote = "CardNote";
		#endregion Имена полей для указателей
		#region Имена объединенных ключей
		#endregion Имена объединенных ключей
		#region Имена списочных полей
			/// <summary>
			/// Раздел Общие сведения о документе
			/// </summary>
			public const string lCdaSectionInstrumentalResearchDocinfo = "CdaSectionInstrumentalResearchDocinfo";
			/// <summary>
			/// Исследование
			/// </summary>
			public const string lCdaSectionResinfoResearch = "CdaSectionResinfoResearch";
			/// <summary>
			/// Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			public const string lCdaSectionServices = "CdaSectionServices";
		#endregion Имена списочных полей
		/// <summary>
		/// Имя объекта в системе
		/// </summary>
		public	const string ObjectDescription = "Инструментальное исследование в формате CDA";
		/// <summary>
		/// Имя типа данного объекта. На это имя создается связка с классом данных в текущей сборке.
		/// </summary>
		public	const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT";

		#region Конструкторы
		/// <summary>
		/// Конструктор класса CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT() : base(_Entity)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT(string DataName) : base (DataName)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="od">Описания диапазона первичнх ключей и атрибутов объекта</param>
		/// <param name="apartment">Квартира для размещения экземпляра</param>
		/// <param name="pkValue">Значение ключа для объекта</param>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for the framework. It returns this concrete class, so an object built
			// from a description, apartment and key is a CDA_INSTRUMENTAL_RESEARCH_DOCUMENT and
			// not the base document type.
			return new CDA_INSTRUMENTAL_RESEARCH_DOCUMENT(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject()
		{
			// Same hook for the parameterless case. Passing DataName keeps the entity name this
			// instance was created under.
			return new CDA_INSTRUMENTAL_RESEARCH_DOCUMENT(DataName);
		}
		#endregion Конструкторы


		#region Атрибуты объекта
			#region CdaInstrumentalResearchDocumentID
			/// <summary>
			/// Идентификатор документа в системе
			/// </summary>
			public GuidField	CdaInstrumentalResearchDocumentID
			{
				// Returns the field object itself rather than its value, so the Guid is read or
				// set through the field. The key is assigned automatically, so a new document need
				// not set it.
				get {return (GuidField)Fields[aCdaInstrumentalResearchDocumentID];}
			}
			/// <summary>
			/// Step names like this one are the building blocks of the validation paths and the
			/// section list below. Renaming the constant changes every path built from it.
			/// </summary>
			public static readonly StepString siaCdaInstrumentalResearchDocumentID = new StepString(aCdaInstrumentalResearchDocumentID);
			/// <summary>
			/// Тип: Guid
			/// Признак первичного ключа: Да
			/// Признак автоматического присвоения: Да
			/// </summary>
			#endregion

		#endregion Атрибуты объекта
		#region Указатели объекта

			#region Поле "Результаты исследований"

				/// <summary>
				/// Результаты исследований
				/// </summary>
				public DIAGNOSTICS_RESULTS DiagnosticsResults
				{
					// This is a direct cast, so if the field holds an object of another type it
					// throws InvalidCastException instead of returning null.
					get { return (DIAGNOSTICS_RESULTS)Fields[pDiagnosticsResults].Value;}
					set {Fields[pDiagnosticsResults].Value = value;}
				}
				public static readonly StepString sipDiagnosticsResults = new StepString(pDiagnosticsResults);
				/// <summary>
				/// Целевой сущность: PELVETEC.DIAGNOSTICS_RESULTS
				/// Description: Результаты исследований
				/// </summary>

			#endregion

			#region Поле "Карта вызова"

				/// <summary>
				/// Карта вызова
				/// </summary>
				public CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT CardNote
				{
					get { return (CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT)Fields[pCardNote].Value;}
					set {Fields[pCardNote].Value = value;}
				}
				public static readonly StepString sipCardNote = new StepString(pCardNote);
				/// <summary>
				/// Целевой сущность: PELVETEC.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
				/// Description: Карта вызова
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
		
			#region Список "Раздел Общие сведения о документе"
			/// <summary>
			/// Раздел Общие сведения о документе
			/// </summary>
			public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO	CdaSectionInstrumentalResearchDocinfo
			{
				get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO)Fields[lCdaSectionInstrumentalResearchDocinfo].Value;}
				set {Fields[lCdaSectionInstrumentalResearchDocinfo].Value = value;}
			}
			public static readonly StepString silCdaSectionInstrumentalResearchDocinfo = new StepString(lCdaSectionInstrumentalResearchDocinfo);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO
			/// Description: Раздел Общие сведения о документе
			/// </summary>
			
			#endregion			
		
			#region Список "Исследование"
			/// <summary>
			/// Исследование
			/// </summary>
			public CDA_SECTION_RESINFO_RESEARCH	CdaSectionResinfoResearch
			{
				get { return (CDA_SECTION_RESINFO_RESEARCH)Fields[lCdaSectionResinfoResearch].Value;}
				set {Fields[lCdaSectionResinfoResearch].Value = value;}
			}
			public static readonly StepString silCdaSectionResinfoResearch = new StepString(lCdaSectionResinfoResearch);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_RESINFO_RESEARCH
			/// Description: Исследование
			/// </summary>
			
			#endregion			
		
			#region Список "Cведения об оказанных пациенту медицинских услугах"
			/// <summary>
			/// Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			public CDA_SECTION_SERVICES	CdaSectionServices
			{
				get { return (CDA_SECTION_SERVICES)Fields[lCdaSectionServices].Value;}
				set {Fields[lCdaSectionServices].Value = value;}
			}
			public static readonly StepString silCdaSectionServices = new StepString(lCdaSectionServices);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_SERVICES
			/// Description: Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			
			#endregion			
		
		#endregion Списки объекта

		#region Методы
		/// <summary>
		/// Получить саму созданную или из палаты объект типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="isNew">Нужен ли новый объект</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Without an apartment the lookup goes through BaseObject. The as-cast yields null
				// instead of throwing when the entity registered under _Entity is not this class.
				return BaseObject.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT;
			}
			else
			{
				return apartment.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT;
			}
		}

		/// <summary>
		/// Получить объект типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_DOCUMENT GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Lookup by primary key. As above, a type mismatch yields null rather than an
				// exception.
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT;
			}
			else
			{
				return apartment.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT;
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
			// Required paths are extended only for validation; any other context gets just the
			// base set.
			if (context is ValidationContext vContext)
			{
				// The services section is neither added here nor checked in InternalValidate, so a
				// document may be built without it.
				paths.Add(silCdaSectionInstrumentalResearchDocinfo);
				//Добавляем проверки обязательности всех полей 
				//списка CdaSectionResinfoResearch
				paths.Add(silCdaSectionResinfoResearch);
				//Добавляем проверки обязательности всех полей 
				//указателя DiagnosticsResults
				//пути: DiagnosticsResults_EhrRusGkp10elulk
				paths.Add(new Path(sipDiagnosticsResults, DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusGkp10elulk));
				//пути: DiagnosticsResults_EhrRus5p7qt9v2nb
				paths.Add(new Path(sipDiagnosticsResults, DIAGNOSTICS_RESULTS.sipResearch, MEDICAL_SERVICE.sipEhrRus5p7qt9v2nb));
				//пути: DiagnosticsResults_EhrRusQbreemvdru
				paths.Add(new Path(sipDiagnosticsResults, DIAGNOSTICS_RESULTS.sipResearch, RESEARCH.sipEhrRusQbreemvdru));
			}
			return paths;
		}
		#endregion Методы

		#region Проверка правильности заполнения атрибутов
		/// <summary>
		/// Проверка правильности заполнения атрибутов сущности CDA_INSTRUMENTAL_RESEARCH_DOCUMENT
		/// </summary>
		/// <param name="context">контекст</param>
		/// <returns></returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var validationResults = base.InternalValidate(context);
			// A null DiagnosticsResults or Research makes this condition and the next two all
			// true, because the null-conditional chain ends in null. All three messages are keyed
			// on the same DiagnosticsResults field.
			if (DiagnosticsResults?.Research?.EhrRusGkp10elulk == null)
			{
				validationResults[this, sipDiagnosticsResults] = "Для формирования документа необходимо заполнить справочник методов инструментальных исследований.";
			}
			if (DiagnosticsResults?.Research?.EhrRus5p7qt9v2nb == null)
			{
				validationResults[this, sipDiagnosticsResults] = "Для формирования документа необходимо заполнить справочник номенклатуры медицинских услуг.";
			}
			if (DiagnosticsResults?.Research?.EhrRusQbreemvdru == null)
			{
				validationResults[this, sipDiagnosticsResults] = "Для формирования документа необходимо заполнить справочник инструментальных исследований.";
			}
			// Only the presence of the section object is tested here. Its fields are requested
			// separately through the path added in GetRequiredAttributes.
			if (CdaSectionInstrumentalResearchDocinfo == null)
			{
				validationResults[this, silCdaSectionInstrumentalResearchDocinfo] = "Секция \"Общие сведения о документе\" обязательна к заполнению";
			}
			if (CdaSectionResinfoResearch == null)
			{
				validationResults[this, silCdaSectionResinfoResearch] = "Секция \"Заключение\" обязательна к заполнению";
			}
			return validationResults;
		}
		#endregion Проверка правильности заполнения атрибутов

		#region CDA секции
		/// <summary>
		/// Все секции документа CDA для построения
		/// </summary>
		public override PathsList CdaSectionsPaths
		{
			get
			{
				// The list is built on first read and reused for as long as the field stays set.
				if (cdaSectionsPaths == null)
				{
					cdaSectionsPaths = new PathsList();
					// Sections are added in this order: document info, research, then services.
					// The services section is listed for building even though validation does not
					// require it.
					cdaSectionsPaths.Add(silCdaSectionInstrumentalResearchDocinfo);
					cdaSectionsPaths.Add(silCdaSectionResinfoResearch);
					cdaSectionsPaths.Add(silCdaSectionServices);
				}
				return cdaSectionsPaths;
			}
		}
		#endregion CDA секции
	}
}
