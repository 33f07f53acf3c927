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
	/// Протокол инструментального исследования
	/// </summary>
	[Serializable]
	public class CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 : CDA_DOCUMENT
	{
		#region Имена атрибутов
			/// <summary>
			/// Идентификатор документа в системе
			/// </summary>
			public const string aCdaInstrumentalResearchDocumentV3ID = "CdaInstrumentalResearchDocumentV3ID";
		#endregion Имена атрибутов
		#region Имена полей для указателей
			/// <summary>
			/// Карта вызова
			/// </summary>
			public const string pCardNote = "CardNote";
		#endregion Имена полей для указателей
		#region Имена объединенных ключей
		#endregion Имена объединенных ключей
		#region Имена списочных полей
			/// <summary>
			/// Сведения о документе
			/// </summary>
			public const string lCdaSectionInstrumentalResearchDocinfoV3 = "CdaSectionInstrumentalResearchDocinfoV3";
			/// <summary>
			/// Заключение
			/// </summary>
			public const string lCdaSectionInstrumentalResearchResinfoV3 = "CdaSectionInstrumentalResearchResinfoV3";
			/// <summary>
			/// Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			public const string lCdaSectionServicesRenmezo = "CdaSectionServicesRenmezo";
		#endregion Имена списочных полей
		/// <summary>
		/// Имя объекта в системе
		/// </summary>
		public	const string ObjectDescription = "Протокол инструментального исследования";
		/// <summary>
		/// Имя типа данного объекта. На это имя создается связка с классом данных в текущей сборке.
		/// </summary>
		public	const string _Entity = "AKUZ.CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3";

		#region Конструкторы
		/// <summary>
		/// Конструктор класса CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		public CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3() : base(_Entity)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="DataName"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3(string DataName) : base (DataName)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="od"></param>
		/// <param name="apartment"></param>
		/// <param name="pkValue"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue)
		{
		}
		/// <summary>
		/// Конструктор объекта CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="od">Описания диапазона первичнх ключей и атрибутов объекта</param>
		/// <param name="apartment">Квартира для размещения экземпляра</param>
		/// <param name="pkValue">Значение ключа для объекта</param>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			// Factory hook for the framework. It returns this concrete class, so objects built
			// from a description, apartment and key have the V3 type and not the base document
			// type.
			return new CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3(od, apartment, pkValue);
		}

		/// <summary>
		/// Получить экземпляр объекта типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <returns>Объект типа BaseObject</returns>
		protected override BaseObject KernelGetObject()
		{
			// Same hook for the parameterless case. Passing DataName keeps the entity name this
			// instance was created under.
			return new CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3(DataName);
		}
		#endregion Конструкторы


		#region Атрибуты объекта
			#region CdaInstrumentalResearchDocumentV3ID
			/// <summary>
			/// Идентификатор документа в системе
			/// </summary>
			public GuidField	CdaInstrumentalResearchDocumentV3ID
			{
				// Returns the field object itself rather than its value. The key is assigned
				// automatically.
				get {return (GuidField)Fields[aCdaInstrumentalResearchDocumentV3ID];}
			}
			public static readonly StepString siaCdaInstrumentalResearchDocumentV3ID = new StepString(aCdaInstrumentalResearchDocumentV3ID);
			/// <summary>
			/// Тип: Guid
			/// Признак первичного ключа: Да
			/// Признак автоматического присвоения: Да
			/// </summary>
			#endregion

		#endregion Атрибуты объекта
		#region Указатели объекта

			#region Поле "Карта вызова"

				/// <summary>
				/// Карта вызова
				/// </summary>
				public CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 CardNote
				{
					get { return (CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3)Fields[pCardNote].Value;}
					set {Fields[pCardNote].Value = value;}
				}
				public static readonly StepString sipCardNote = new StepString(pCardNote);
				/// <summary>
				/// Целевой сущность: PELVETEC.CN_CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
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
		
			#region Список "Сведения о документе"
			/// <summary>
			/// Сведения о документе
			/// </summary>
			public CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3	CdaSectionInstrumentalResearchDocinfoV3
			{
				get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3)Fields[lCdaSectionInstrumentalResearchDocinfoV3].Value;}
				set {Fields[lCdaSectionInstrumentalResearchDocinfoV3].Value = value;}
			}
			public static readonly StepString silCdaSectionInstrumentalResearchDocinfoV3 = new StepString(lCdaSectionInstrumentalResearchDocinfoV3);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_INSTRUMENTAL_RESEARCH_DOCINFO_V3
			/// Description: Сведения о документе
			/// </summary>
			
			#endregion			
		
			#region Список "Заключение"
			/// <summary>
			/// Заключение
			/// </summary>
			public CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3	CdaSectionInstrumentalResearchResinfoV3
			{
				get { return (CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3)Fields[lCdaSectionInstrumentalResearchResinfoV3].Value;}
				set {Fields[lCdaSectionInstrumentalResearchResinfoV3].Value = value;}
			}
			public static readonly StepString silCdaSectionInstrumentalResearchResinfoV3 = new StepString(lCdaSectionInstrumentalResearchResinfoV3);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_INSTRUMENTAL_RESEARCH_RESINFO_V3
			/// Description: Заключение
			/// </summary>
			
			#endregion			
		
			#region Список "Cведения об оказанных пациенту медицинских услугах"
			/// <summary>
			/// Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			public CDA_SECTION_SERVICES_RENMEZO	CdaSectionServicesRenmezo
			{
				get { return (CDA_SECTION_SERVICES_RENMEZO)Fields[lCdaSectionServicesRenmezo].Value;}
				set {Fields[lCdaSectionServicesRenmezo].Value = value;}
			}
			public static readonly StepString silCdaSectionServicesRenmezo = new StepString(lCdaSectionServicesRenmezo);
			/// <summary>
			/// Целевой объект сущности: PELVETEC.CDA_SECTION_SERVICES_RENMEZO
			/// Description: Cведения об оказанных пациенту медицинских услугах
			/// </summary>
			
			#endregion			
		
		#endregion Списки объекта

		#region Методы
		/// <summary>
		/// Получить саму созданную или из палаты объект типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="isNew">Нужен ли новый объект</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 GetInstance(bool isNew = true, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Without an apartment the lookup goes through BaseObject. The as-cast yields null
				// instead of throwing when the registered entity is not this class.
				return BaseObject.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3;
			}
			else
			{
				return apartment.GetInstance(_Entity, isNew) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3;
			}
		}

		/// <summary>
		/// Получить объект типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 по значению первичного ключа
		/// </summary>
		/// <param name="primaryKey">Значение ключа</param>
		/// <param name="apartment">Палата, в которой находится объект</param>
		/// <returns>Результат типа CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3</returns>
		public static CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3 GetInstance(object primaryKey, Apartment apartment = null)
		{
			if (apartment == null) 
			{
				// Lookup by primary key. A type mismatch yields null rather than an exception.
				return BaseObject.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3;
			}
			else
			{
				return apartment.GetInstance(_Entity, primaryKey) as CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3;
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
			// Required paths are extended only for validation; other contexts get just the base
			// set.
			if (context is ValidationContext vContext)
			{
				paths.Add(silCdaSectionInstrumentalResearchDocinfoV3);
				// Both required sections are listed so that their fields are requested for
				// validation. The services section is left out and stays optional.
				paths.Add(silCdaSectionInstrumentalResearchResinfoV3);
				//Добавляем проверки обязательности некоторых полей 
				//указателя CardNote
				//пути: CardNote_AmbulanceCard_Patient_PolicyOMS_PolicyForm
				paths.Add(new Path(sipCardNote, AMBULANCE_CARD_RECORD.sipAmbulanceCard, AMBULANCE_CARD.sipPatient, PATIENT.sipPolicyOMS, OMS_POLICY.sichPolicyForm));
				//Добавляем проверки обязательности некоторых полей 
				//указателей объединения ключей CdaPaymentSourceInfo
				//пути: CardNote_CdaPaymentSourceInfo
				paths.GetCollection(new Path(sipCardNote, CARD_NOTE.silCdaPaymentSourceInfo)).Add(BaseObject.GetRequiredAttributes("AKUZ.CDA_PAYMENT_SOURCE_INFO", context));
			}
			return paths;
		}
		#endregion Методы

		#region Проверка правильности заполнения атрибутов
		/// <summary>
		/// Проверка правильности заполнения атрибутов сущности CDA_INSTRUMENTAL_RESEARCH_DOCUMENT_V3
		/// </summary>
		/// <param name="context">контекст</param>
		/// <returns></returns>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			var validationResults = base.InternalValidate(context);
			// Reads the section through its step name rather than the typed property. A null
			// result means the section was never set.
			if (GetAttribute(silCdaSectionInstrumentalResearchDocinfoV3) == null)
			{
				validationResults[this, silCdaSectionInstrumentalResearchDocinfoV3] = "Секция \"Cведения о документе\" обязательна к заполнению";
			}
			// CardNote must be set before validation. It is dereferenced without a null check, so
			// a missing call card throws NullReferenceException here instead of adding a message.
			if (CardNote.CdaPaymentSourceInfo == null)
			{
				// The error is keyed on the call card object and its field, not on this document.
				validationResults[CardNote, CARD_NOTE.silCdaPaymentSourceInfo] = "Обязательное поле";
			}
			// This runs after the payment source check, so messages are added in the order
			// document info, payment source, conclusion.
			if (GetAttribute(silCdaSectionInstrumentalResearchResinfoV3) == null)
			{
				validationResults[this, silCdaSectionInstrumentalResearchResinfoV3] = "Секция \"Заключение\" обязательна к заполнению";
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
					// Sections are added in this order: document info, conclusion, then services.
					// Services is listed for building even though validation does not require it.
					cdaSectionsPaths.Add(silCdaSectionInstrumentalResearchDocinfoV3);
					cdaSectionsPaths.Add(silCdaSectionInstrumentalResearchResinfoV3);
					cdaSectionsPaths.Add(silCdaSectionServicesRenmezo);
				}
				return cdaSectionsPaths;
			}
		}
		#endregion CDA секции
	}
}
