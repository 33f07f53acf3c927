using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Collections;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Услуги по случаю обращения
	/// </summary>
	[Serializable]
	public class EVENT_SERVICE : AKUZDataObject
	{
		#region Константы с именами атрибутов объекта

		/// <summary >
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public const string aEventServiceID = "EventServiceID";
		/// <summary >
		/// Имя атрибута "Дата создания"
		/// </summary>
		public const string aCreationDateTime = "CreationDateTime";
		/// <summary >
		/// Имя атрибута "Объем"
		/// </summary>
		public const string aServiceCount = "ServiceCount";
		/// <summary >
		/// Имя атрибута "Скидка"
		/// </summary>
		public const string aCoefficient = "Coefficient";
		/// <summary >
		/// Имя атрибута "Стоимость"
		/// </summary>
		public const string aCost = "Cost";
		/// <summary >
		/// Имя атрибута "Стоимость"
		/// </summary>
		public const string aCostD = "CostD";
		/// <summary >
		/// Имя атрибута "Шаблон анализа"
		/// </summary>
		public const string aAnalisisTemplate = "AnalisisTemplate";
		/// <summary >
		/// Имя атрибута "Отдельное применение"
		/// </summary>
		public const string aUsedSeparately = "UsedSeparately";
		/// <summary >
		/// Имя атрибута "Платная услуга"
		/// </summary>
		public const string aIsPaidService = "IsPaidService";
		/// <summary >
		/// Имя атрибута "Выполнена"
		/// </summary>
		public const string aIsExecutedService = "IsExecutedService";
		#endregion

		#region Константы с именами ассоциаций, в которых участвует объект
		/// <summary >
		/// Имя ссылки на родителя"Бригадная точка"
		/// </summary>
		public const string pAmbulanceEvent = "AmbulanceEvent";
		/// <summary >
		/// Имя ссылки на родителя"Медуслуга"
		/// </summary>
		public const string pMedicalService = "MedicalService";
		/// <summary >
		/// Имя ссылки на родителя"Договор"
		/// </summary>
		public const string pContract = "Contract";
		/// <summary >
		/// Имя ссылки на родителя"Пользователь"
		/// </summary>
		public const string pCreatorUser = "CreatorUser";
		/// <summary >
		/// Имя ссылки на родителя"Скидка"
		/// </summary>
		public const string pDiscount = "Discount";
		/// <summary >
		/// Имя ссылки на родителя"Должность"
		/// </summary>
		public const string pPost = "Post";
		/// <summary >
		/// Имя ссылки на родителя"Базовая услуга"
		/// </summary>
		public const string pBaseEventService = "BaseEventService";
		
		/// <summary>
		/// Имя ссылки на родителя "Источник для услуги"
		/// </summary>
		public const string pServicePayment = "ServicePayment";

		/// <summary >
		/// Имя ссылки на дочерний объект "Результат обращения за медуслугами "
		/// </summary>
		public const string lEventServiceResult = "EventServiceResult";
		/// <summary >
		/// Имя ссылки на дочерний объект "Связка услуги и обращения"
		/// </summary>
		public const string cEntryToMedservices = "EntryToMedservices";
		/// <summary >
		/// Имя ссылки на дочерний объект "Габариты оказываемой услуги"
		/// </summary>
		public const string cEventServicePerformers = "EventServicePerformers";
		/// <summary >
		/// Имя ссылки на дочерний объект "Имя сервиса"
		/// </summary>
		public const string cIncludedEventServices = "IncludedEventServices";
		/// <summary >
		/// Имя ссылки на дочерний объект "Связка услуги и обращения"
		/// </summary>
		public const string cEventServiceParameters = "EventServiceParameters";
		/// <summary >
		/// Имя ссылки на дочерний объект "Цены необходимых ресурсов"
		/// </summary>
		public const string cServiceRelationShips = "ServiceRelationShips";
		/// <summary >
		/// Имя ссылки на дочерний объект "Основания оплаты услуги"
		/// </summary>
		public const string cPaymentBases = "PaymentBases";

		#endregion

		#region Константы с именами расчетных атрибутов объекта

		/// <summary >
		/// Имя атрибута "Итого стоимость"
		/// </summary>
		public const string aTotalCost = "TotalCost";
		/// <summary >
		/// Имя атрибута "Итого стоимость прописью"
		/// </summary>
		public const string aTotalCostStr = "TotalCostStr";
		/// <summary >
		/// Имя атрибута "Процент скидки без точки"
		/// </summary>
		public const string aDiscountPercent = "DiscountPercent";
		/// <summary >
		/// Имя атрибута "Стоимость услуги расчетная"
		/// </summary>
		public const string aServiceTotalCost = "ServiceTotalCost";
		/// <summary >
		/// Имя атрибута "Сумма скидки"
		/// </summary>
		public const string aDiscountSum = "DiscountSum";
		/// <summary >
		/// Имя атрибута "Сумма скидки по платному договору"
		/// </summary>
		public const string aContractDiscountSum = "ContractDiscountSum";
		/// <summary >
		/// Имя атрибута "Услуги, оказанные по договору"
		/// </summary>
		public const string cContractServices = "ContractServices";
		/// <summary >
		/// Имя атрибута "Специальности"
		/// </summary>
		public const string cSpecialities = "Specialities";

		/// <summary >
		/// Имя атрибута "Базовая услуга(или Включенная)"
		/// </summary>
		public const string aIsBaseService = "IsBaseService";
		/// <summary >
		/// Имя атрибута "Предварительная услуга"
		/// </summary>
		public const string aIsPreService = "IsPreService";


		/// <summary >
		/// Имя атрибута "Актуальное обращение"
		/// </summary>
		public const string pActualEntry = "ActualEntry";

		#endregion

		#region Константы с именами типов объектов
		/// <summary>
		/// Имя класса "Услуги по случаю обращения"
		/// </summary>
		public new const string _Entity = "AKUZ.EVENT_SERVICE";
		#endregion

		#region Синонимы с именами атрибутов объекта

		/// <summary>
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public static readonly StepString siaEventServiceID = new StepString(aEventServiceID);
		/// <summary>
		/// Имя атрибута "Дата создания"
		/// </summary>
		public static readonly StepString siaCreationDateTime = new StepString(aCreationDateTime);
		/// <summary>
		/// Имя атрибута "Объем"
		/// </summary>
		public static readonly StepString siaServiceCount = new StepString(aServiceCount);
		/// <summary>
		/// Имя атрибута "Скидка"
		/// </summary>
		public static readonly StepString siaCoefficient = new StepString(aCoefficient);
		/// <summary>
		/// Имя атрибута "Стоимость"
		/// </summary>
		public static readonly StepString siaCost = new StepString(aCost);
		/// <summary>
		/// Имя атрибута "Стоимость"
		/// </summary>
		public static readonly StepString siaCostD = new StepString(aCostD);
		/// <summary>
		/// Имя атрибута "Шаблон анализа"
		/// </summary>
		public static readonly StepString siaAnalisisTemplate = new StepString(aAnalisisTemplate);
		/// <summary>
		/// Имя атрибута "Отдельное применение"
		/// </summary>
		public static readonly StepString siaUsedSeparately = new StepString(aUsedSeparately);
		/// <summary>
		/// Имя атрибута "Платная услуга"
		/// </summary>
		public static readonly StepString siaIsPaidService = new StepString(aIsPaidService);
		/// <summary>
		/// Имя атрибута "Выполнена"
		/// </summary>
		public static readonly StepString siaIsExecutedService = new StepString(aIsExecutedService);
		#endregion

		#region Синонимы с именами ассоциаций, в которых участвует объект
		/// <summary>
		/// Имя ссылки на родителя "Бригадная точка"
		/// </summary>
		public static readonly StepString sipAmbulanceEvent = new StepString(pAmbulanceEvent);
		/// <summary>
		/// Имя ссылки на родителя "Медуслуга"
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
		/// <summary>
		/// Имя ссылки на родителя "Договор"
		/// </summary>
		public static readonly StepString sipContract = new StepString(pContract);
		/// <summary>
		/// Имя ссылки на родителя "Пользователь"
		/// </summary>
		public static readonly StepString sipCreatorUser = new StepString(pCreatorUser);
		/// <summary>
		/// Имя ссылки на родителя "Скидка"
		/// </summary>
		public static readonly StepString sipDiscount = new StepString(pDiscount);
		/// <summary>
		/// Имя ссылки на родителя "Должность"
		/// </summary>
		public static readonly StepString sipPost = new StepString(pPost);
		/// <summary>
		/// Имя ссылки на родителя "Базовая услуга"
		/// </summary>
		public static readonly StepString sipBaseEventService = new StepString(pBaseEventService);

		/// <summary>
		/// Имя ссылки на родителя "Источник для услуги"
		/// </summary>
		public static readonly StepString sipServicePayment = new StepString(pServicePayment);

		/// <summary>
		/// Имя ссылки на дочерний объект "Результат обращения за медуслугами "
		/// </summary>
		public static readonly StepString silEventServiceResult = new StepString(lEventServiceResult);
		/// <summary>
		/// Имя ссылки на дочерний объект "Связка услуги и обращения"
		/// </summary>
		public static readonly StepString sicEntryToMedservices = new StepString(cEntryToMedservices);
		/// <summary>
		/// Имя ссылки на дочерний объект "Габариты оказываемой услуги"
		/// </summary>
		public static readonly StepString sicEventServicePerformers = new StepString(cEventServicePerformers);
		/// <summary>
		/// Имя ссылки на дочерний объект "Имя сервиса"
		/// </summary>
		public static readonly StepString sicIncludedEventServices = new StepString(cIncludedEventServices);
		/// <summary>
		/// Имя ссылки на дочерний объект "Связка услуги и обращения"
		/// </summary>
		public static readonly StepString sicEventServiceParameters = new StepString(cEventServiceParameters);
		/// <summary>
		/// Имя ссылки на дочерний объект "Цены необходимых ресурсов"
		/// </summary>
		public static readonly StepString sicServiceRelationShips = new StepString(cServiceRelationShips);
		/// <summary>
		/// Имя ссылки на дочерний объект "Основания оплаты услуги"
		/// </summary>
		public static readonly StepString sicPaymentBases = new StepString(cPaymentBases);
		#endregion

		#region Синонимы с именами расчетных атрибутов объекта

		/// <summary>
		/// Имя атрибута "Итого стоимость"
		/// </summary>
		public static readonly StepString siaTotalCost = new StepString(aTotalCost);
		/// <summary>
		/// Имя атрибута "Итого стоимость прописью"
		/// </summary>
		public static readonly StepString siaTotalCostStr = new StepString(aTotalCostStr);
		/// <summary>
		/// Имя атрибута "Процент скидки без точки"
		/// </summary>
		public static readonly StepString siaDiscountPercent = new StepString(aDiscountPercent);
		/// <summary>
		/// Имя атрибута "Стоимость услуги расчетная"
		/// </summary>
		public static readonly StepString siaServiceTotalCost = new StepString(aServiceTotalCost);
		/// <summary>
		/// Имя атрибута "Сумма скидки"
		/// </summary>
		public static readonly StepString siaDiscountSum = new StepString(aDiscountSum);
		/// <summary>
		/// Имя атрибута "Сумма скидки по платному договору"
		/// </summary>
		public static readonly StepString siaContractDiscountSum = new StepString(aContractDiscountSum);
		/// <summary>
		/// Имя атрибута "Услуги, оказанные по договору"
		/// </summary>
		public static readonly StepString sicContractServices = new StepString(cContractServices);
		/// <summary>
		/// Имя атрибута "Специальности"
		/// </summary>
		public static readonly StepString sicSpecialities = new StepString(cSpecialities);

		/// <summary>
		/// Имя атрибута "Базовая услуга(или Включенная)"
		/// </summary>
		public static readonly StepString siaIsBaseService = new StepString(aIsBaseService);
		/// <summary>
		/// Имя атрибута "Предварительная услуга"
		/// </summary>
		public static readonly StepString siaIsPreService = new StepString(aIsPreService);


		/// <summary>
		/// Имя атрибута "Актуальное обращение"
		/// </summary>
		public static readonly StepString sipActualEntry = new StepString(pActualEntry);

		#endregion

		#region Описания  полей     константы
		/// <summary>
		/// Values are distinct single bits (2, 4, 8) and 0 is not a member, so default(PaymentType)
		/// matches none of them; GetPaymentType never returns it.
		/// </summary>
		public enum PaymentType
		{
			CashPayment = 0x02, //наличка
			Enterprise = 0x04, //предприятие
			PoliceDms = 0x08 //страховая DMS
		}


		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Услуги по случаю обращения";

		#endregion

		#region Переменные

		#endregion

		#region Конструкторы с параметрами
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		public EVENT_SERVICE() : base(_Entity)
		{
		}
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		protected EVENT_SERVICE(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор когда есть ссылка на Строку датасета
		/// </summary>
		/// <param name="od">Объект описания для PriteTraObject</param>
		/// <param name="apartment">Ссылка на apartment</param>
		/// <param name="pkValue">Значение Primary Key. Если задано, то будет загружен из базы объект с данным Primary Key</param>
		protected EVENT_SERVICE(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для поддержки сериализации.
		/// </summary>
		protected EVENT_SERVICE(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
		}
		#endregion //Конструкторы с параметрами

		#region Перегрузка служебных(виртуальных) методов
		/// <summary>
		/// Factory override, so objects the framework builds for this entity are EVENT_SERVICE
		/// instances with the calculated attributes and payment logic below.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EVENT_SERVICE(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName rather than _Entity, so the new object keeps this instance's
		/// entity name, which the protected constructor allows to differ.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EVENT_SERVICE(DataName);
		}
		#endregion //Перегрузка служебных(виртуальных) методов

		#region Свойства доступа к полям объекта

		/// <summary>
		/// Доступ к полю "Id ожидания начала занятия"
		/// </summary>
		public GuidField EventServiceID
		{
			get { return (GuidField)Fields[EVENT_SERVICE.aEventServiceID]; }
		}
		/// <summary>
		/// Доступ к полю "Дата создания"
		/// </summary>
		public DateTimeField CreationDateTime
		{
			get { return (DateTimeField)Fields[EVENT_SERVICE.aCreationDateTime]; }
		}
		/// <summary>
		/// Доступ к полю "Объем"
		/// </summary>
		public IntField ServiceCount
		{
			// Multiplier in both ServiceTotalCost and DiscountSum; a new object starts at 1.
			get { return (IntField)Fields[EVENT_SERVICE.aServiceCount]; }
		}
		/// <summary>
		/// Доступ к полю "Скидка"
		/// </summary>
		public DecimalField Coefficient
		{
			// Stored as a fraction, not a percent: cost is multiplied by (1 - Coefficient), so
			// 0.15 means a 15% discount and 0 means none.
			get { return (DecimalField)Fields[EVENT_SERVICE.aCoefficient]; }
		}
		/// <summary>
		/// Доступ к полю "Стоимость"
		/// </summary>
		public DecimalField Cost
		{
			get { return (DecimalField)Fields[EVENT_SERVICE.aCost]; }
		}
		/// <summary>
		/// The calculated cost of the line (a decimal: the Norriria register bills it)
		/// </summary>
		public decimal ServiceTotalCost => (decimal)GetAttribute(siaServiceTotalCost);
		/// <summary>
		/// Доступ к полю "Стоимость"
		/// </summary>
		public DecimalField CostD
		{
			get { return (DecimalField)Fields[EVENT_SERVICE.aCostD]; }
		}
		/// <summary>
		/// Доступ к полю "Шаблон анализа"
		/// </summary>
		public StringField AnalisisTemplate
		{
			get { return (StringField)Fields[EVENT_SERVICE.aAnalisisTemplate]; }
		}
		/// <summary>
		/// Доступ к полю "Отдельное применение"
		/// </summary>
		public BoolField UsedSeparately
		{
			get { return (BoolField)Fields[EVENT_SERVICE.aUsedSeparately]; }
		}

		/// <summary>
		/// Доступ к ассоциации "Бригадная точка"
		/// </summary>
		public AMBULANCE_EVENT AmbulanceEvent
		{
			// Must be set before ContractServices, TotalCost or ContractDiscountSum are
			// calculated, because those read its EventServices directly.
			get { return (AMBULANCE_EVENT)Fields[pAmbulanceEvent].Value; }
			set { Fields[pAmbulanceEvent].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Медуслуга"
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Договор"
		/// </summary>
		public PAID_SERVICE_CONTRACT Contract
		{
			// Groups services for TotalCost and selects the payment type; GetPaymentType throws
			// when this is null.
			get { return (PAID_SERVICE_CONTRACT)Fields[pContract].Value; }
			set { Fields[pContract].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Пользователь"
		/// </summary>
		public USERS CreatorUser
		{
			get { return (USERS)Fields[pCreatorUser].Value; }
			set { Fields[pCreatorUser].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Скидка"
		/// </summary>
        public DISCOUNT Discount
		{
            get { return (DISCOUNT)Fields[pDiscount].Value; }
            set { Fields[pDiscount].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Должность"
		/// </summary>
		public POST Post
		{
			get { return (POST)Fields[pPost].Value; }
			set { Fields[pPost].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Базовая услуга"
		/// </summary>
		public EVENT_SERVICE BaseEventService
		{
			// A non-null value marks this as an included service in IsBaseService.
			get { return (EVENT_SERVICE)Fields[pBaseEventService].Value; }
			set { Fields[pBaseEventService].Value = value; }
		}

		/// <summary>
		/// Доступ к ассоциации "Источник для услуги"
		/// </summary>
		public PAYMENT_BASE ServicePayment
		{
			get { return (PAYMENT_BASE)Fields[pServicePayment].Value; }
			set { Fields[pServicePayment].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Результат обращения за медуслугами "
		/// </summary>
		public EVENT_SERVICE_RESULT EventServiceResult
		{
			// Validation needs its Mkb and Diagnosis loaded; see GetRequiredAttributes.
			get { return (EVENT_SERVICE_RESULT)Fields[lEventServiceResult].Value; }
			set { Fields[lEventServiceResult].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Связка услуги и обращения"
		/// </summary>
		public ChildList EntryToMedservices
		{
			get { return (ChildList)Fields[cEntryToMedservices]; }
		}
		/// <summary>
		/// Доступ к ассоциации "Габариты оказываемой услуги"
		/// </summary>
		public ChildList EventServicePerformers
		{
			get { return (ChildList)Fields[cEventServicePerformers]; }
		}
		/// <summary>
		/// Доступ к ассоциации "Имя сервиса"
		/// </summary>
		public ChildList IncludedEventServices
		{
			get { return (ChildList)Fields[cIncludedEventServices]; }
		}
		/// <summary>
		/// Доступ к ассоциации "Связка услуги и обращения"
		/// </summary>
		public ChildList EventServiceParameters
		{
			get { return (ChildList)Fields[cEventServiceParameters]; }
		}
		/// <summary>
		/// Доступ к ассоциации "Цены необходимых ресурсов"
		/// </summary>
		public ChildList ServiceRelationShips
		{
			get { return (ChildList)Fields[cServiceRelationShips]; }
		}
		/// <summary>
		/// Доступ к ассоциации "Основания оплаты услуги"
		/// </summary>
		public ChildList PaymentBases
		{
			// IsPreService checks its conditions only while iterating these, so with no payment
			// bases it is false.
			get { return (ChildList)Fields[cPaymentBases]; }
		}
		#endregion //Свойства доступа к полям объекта

		#region Функции

		/// <summary>
		/// 	Получает экземпляр заданного объекта.
		/// </summary>
		/// <param name="isNew">
		/// </param>
		/// <param name="apartment">
		/// 	Ссылка на apartment. Если не указана, подразумевается саrrent apartment.
		/// </param>
		public static EVENT_SERVICE GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// A bool first argument binds to this overload rather than the object one, and a call
			// with no arguments also lands here with isNew = true.
			if(apartment == null)
				return (EVENT_SERVICE)BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVENT_SERVICE)apartment.GetInstance(_Entity, isNew);
		}

		/// <summary>
		/// 	Получает ранее созданный объект по Primary Key из заданного apartment.
		/// </summary>
		/// <param name="primaryKey">
		/// 	Значение Primary Key
		/// </param>
		/// <param name="apartment">
		/// 	Ссылка на apartment. Если не указана, подразумевается саrrent apartment.
		/// </param>
		public static EVENT_SERVICE GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The explicit cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if(apartment == null)
				return (EVENT_SERVICE)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVENT_SERVICE)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

		#region Редактор формы AfterLoad()
		/// <summary>
		/// Вызывается после Load объекта, прочитанного Fetch
		/// </summary>
		protected override void Load()
		{
			base.Load();
            //1713:Оказанная услуга, Метод TMC, по умолчанию в аттибут "Отдельное применение" должен быть установлен в значение false
            this.SetField(Description.Attributes[aUsedSeparately], false, ValueOriginEnum.Default);
		}
		#endregion

		/// <summary>
		/// Если тип задан как Initiable и Visitor работают с типом как с экземпляром, то тут проиходит задание значений
		/// при создании.Вызывается каждый раз при создании экземпляра
		/// </summary>
		protected override void Initialize()
		{ 
			base.Initialize();
			// With these defaults a new service costs exactly Cost, since 1 * Cost * (1 - 0) =
			// Cost, and its DiscountSum is 0.
			ServiceCount.Value = 1;
			Coefficient.Value = 0;
			UsedSeparately.Value = false;
		}

		#region Функции расчетных атрибутов

		/// <summary >
		/// Значение расчетного атрибута "Стоимость прописью"
		/// </summary>
		/// <param name="of">Ссылка на поле</param>
		/// <param name="step">Имя вычисляемого атрибута</param>
		protected override void CalculateAttribute(IObjectField of, StepString step)
		{
			// Dispatch is on the attribute name; any name not listed falls through to the base
			// class.
			string attrName = of.Description.Name;
			switch(attrName)
			{
				case aDiscountPercent:
					{
						// Converts the fraction to a percent with one decimal, e.g. 0.155 -> 15.5
						// and 0.1234 -> 12.3. Math.Round on decimal rounds midpoints to even, so
						// 0.1225 -> 12.2.
						of.Value = Math.Round(this.Coefficient.Value*100,1);
						break;
					}
				case aTotalCost:
					{
						decimal totalCost = 0;
						// Sums each contract service's own rounded ServiceTotalCost, so the total
						// is a sum of per-line roundings, e.g. 405.00 + 99.99 = 504.99; an empty
						// list gives 0.
						foreach(EVENT_SERVICE es in (ChildList)GetAttribute(sicContractServices))
						{
							decimal cost = (decimal)es.GetAttribute(siaServiceTotalCost);
							 totalCost+=cost; 
						}
						of.Value = totalCost;
						break;
					}

				case aTotalCostStr:
					{
						// Built from TotalCost, so it follows the same contract grouping and
						// per-line rounding.
						decimal totalCost = (decimal)GetAttribute(new Path(siaTotalCost));
                        // The rouble and kopeck words are passed in the Russian singular, few and
                        // many forms; surrounding whitespace is trimmed from the result.
                        of.Value = RusNumber.RusCurrency.Str(totalCost, true, "рубль", "рубля", "рублей", "копейка", "копейки", "копеек").Trim();
						break;
					}
				case aServiceTotalCost:
					{
                        // Any missing factor yields 0 instead of a null result.
                        if (ServiceCount.IsNull || Cost.IsNull || Coefficient.IsNull)
						{
							of.Value = 0;
							break;
						}	
						else
						{
							// The count is cast to decimal so the whole product stays in decimal.
							// Example: 3 x 150.00 x (1 - 0.10) = 405.00. The result is rounded to
							// two places, with midpoints going to even.
							of.Value = Math.Round((decimal)ServiceCount.Value * Cost.Value * (1 - Coefficient.Value), 2);
						}
						break;
					}
				case aDiscountSum:
					{
                        if (ServiceCount.IsNull || Cost.IsNull || Coefficient.IsNull)
					    {
					        of.Value = 0;
					        break;
					    }
                        else
                        {
                            // Counterpart of ServiceTotalCost: 3 x 150.00 x 0.10 = 45.00, and
                            // 405.00 + 45.00 gives the undiscounted 450.00.
                            of.Value = Math.Round((decimal)ServiceCount.Value * Cost.Value * Coefficient.Value, 2);
                        }
						break;
					}

				case cContractServices:
					{
						var childList = (ChildList) of.Value;
						// Collects every service of the same ambulance event that has the same
						// contract; AmbulanceEvent must be set.
						foreach (EVENT_SERVICE achildEvent in AmbulanceEvent.EventServices)
						{
							// Static object.Equals treats two nulls as equal, so services without
							// a contract are grouped with each other.
							if(Equals(achildEvent.Contract,Contract))
								childList.Add(achildEvent);
						}
						break;
					}
				case cSpecialities:
					{
						var childList = (ChildList)of.Value;
						// Without a medical service nothing is added.
						if(MedicalService==null)break;
						foreach (RESOURCE_SERVICE resourceService in MedicalService.ResourceServices)
						{
							// Null resources and specialities are skipped, and Contains stops a
							// speciality shared by several resources from being added twice.
							if(resourceService.Resource != null && resourceService.Resource.Speciality != null && !childList.Contains(resourceService.Resource.Speciality))
								childList.Add(resourceService.Resource.Speciality);
						}
						break;
					}
				case aContractDiscountSum:
					{
						// Uses the same grouping as TotalCost, summing each line's rounded
						// DiscountSum; an empty list gives 0.
						decimal totalCost = 0;
						foreach (EVENT_SERVICE es in (ChildList)GetAttribute(sicContractServices))
						{
							var discountSum = (decimal)es.GetAttribute(siaDiscountSum);
							totalCost += discountSum;
						}
						of.Value = totalCost;
						break;
					}
				case aIsBaseService:
					{
						// Returns display text, not a bool: "included" when linked to a base
						// service, "main" otherwise.
						if(BaseEventService!=null)
							of.Value = "Включенная услуга";
						else of.Value = "Главная услуга";
						break;
					}
				case aIsPreService:
					{
						// The checks below sit inside the payment-base loop, so with no payment
						// bases the result stays false whatever the other links hold.
						bool isPre = false;
						foreach (PAYMENT_BASE paymentBase in PaymentBases)
						{
							// Any one condition is enough, and the first match ends the loop.
							if(paymentBase.ContractPayment!=null)
							{
								isPre = true;
								break;
							}
							if(EventServiceResult != null)
							{
								isPre = true;
								break;
							}
							if(EntryToMedservices.Count > 0)
							{
								isPre = true;
								break;
							}
							if(ServiceRelationShips.Count>0)
							{
								foreach (SERVICE_RELATION_SHIPS serviceRelationShip in ServiceRelationShips)
								{
									// Only a relationship of the Необходимое type counts here.
									if(serviceRelationShip.RelationshipType.Value == SERVICE_RELATION_SHIPS.enServiceRelationShipTypeEnum.Необходимое.Value)
									{
										isPre = true;
										break;
									}
								}
								// This break ends the outer loop after the first payment base that
								// reaches it, whether or not a matching relationship was found.
								break;
							}
						}
						of.Value = isPre;
						break;
					}
                case pActualEntry:
                    {
                        ENTRY_TO_MEDSERVICE actualEntry = null;
                        // With no entries ActualEntry is null.
                        if (this.EntryToMedservices.Count > 0)
                        {
                            // Сортируем обращения по дате в порядке убывания. Первое же и будет самым последним по дате.
                            this.EntryToMedservices.Sort(new LexemList((ENTRY_BASE.siaEntryDate)), new[] { false });
                            // After the descending sort, index 0 is the entry with the latest
                            // date.
                            actualEntry = (ENTRY_TO_MEDSERVICE)this.EntryToMedservices[0];
                        }
                        of.Value = actualEntry;
                        break;
                    }

				default:
					{
						base.CalculateAttribute(of, step);
						break;
					}
			}
		}
		#endregion

		#region IFecth
		/// <summary>
		/// Возвращает набор атрибутов, которые используются в процессе валидации и подсчета расчетных атрибутов и которые не заполнятся по правилам по умолчанию задачей RequiredAttributesTask.
		/// </summary>
		/// <param name="context">
		/// </param>
		/// <returns>
		/// Возвращает набор атрибутов, которые используются в процессе валидации и подсчета расчетных атрибутов и которые не заполнятся по правилам по умолчанию задачей RequiredAttributesTask.
		/// </returns>
		public override PathsCollection GetRequiredAttributes(RequiredAttributeContext context)
		{
			// Extra paths are added only in a validation context; other contexts get the base set
			// unchanged.
			PathsCollection list = base.GetRequiredAttributes(context);
			ValidationContext valContext = context as ValidationContext;
			if(valContext != null)
			{
				// Loads Mkb and Diagnosis of the result through the EventServiceResult link before
				// validation reads them.
				list.Add(new Path(silEventServiceResult, EVENT_SERVICE_RESULT.siaMkb));
				list.Add(new Path(silEventServiceResult, EVENT_SERVICE_RESULT.siaDiagnosis));
			}
			return list;
		}
		/// <summary>
		/// Перегружаем Function InternalValidate(ByVal context As ValidationContext)
		/// Начало проверки значений на корректность
		/// </summary>
		/// <param name="context">
		/// Контекст валидации</param>
		protected override ValidateErrorsCollection InternalValidate(ValidationContext context)
		{
			ValidateErrorsCollection vErrors = base.InternalValidate(context);
			return vErrors;
		}
		#endregion

		/// <summary>
		/// Возвращает тип оплаты по услуге 
		/// </summary>
		/// <returns></returns>
		public PaymentType GetPaymentType()
		{
			// A contract is required; without one the type cannot be determined and an exception
			// is thrown.
			if(this.Contract == null)
				throw  new Exception("Не указан договор!");
			// Matches the exact entity name, so a contract whose DataName is none of these three
			// goes to the default branch and throws.
			switch (Contract.DataName)
				{
					case PHYSICAL_CONTRACT._Entity:
						return PaymentType.CashPayment;
					case ORG_CONTRACT._Entity:
						return PaymentType.Enterprise;
					case DMS_CONTRACT._Entity:
						return PaymentType.PoliceDms;
					default:
						throw new Exception("Тип договора " + Contract.Description.Description + " не поддерживается!");
				}
		}

        public List<MEDICAL_RECORD> GetServiceRelationByType(int type)
        {
            // Both paths are added before Fetch so relationship types and records are loaded for
            // the loop below.
            this.FetchAttributes.Add(new Path(sicServiceRelationShips, SERVICE_RELATION_SHIPS.sichRelationshipType));
            this.FetchAttributes.Add(new Path(sicServiceRelationShips, SERVICE_RELATION_SHIPS.sipMedicalRecord));
            this.Fetch(false);
            List<MEDICAL_RECORD> result = new List<MEDICAL_RECORD>();
            foreach (SERVICE_RELATION_SHIPS relationShips in this.ServiceRelationShips)
            {
                // type is compared with the stored relationship value, the same kind of value
                // IsPreService compares with enServiceRelationShipTypeEnum.Необходимое.Value. With
                // no matches the list comes back empty.
                if (relationShips.RelationshipType.Value == type)
                {
                    result.Add(relationShips.MedicalRecord);
                }
            }
            return result;
        }

	}
}
