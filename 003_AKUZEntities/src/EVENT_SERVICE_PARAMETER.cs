using System;
using System.Runtime.Serialization;
using PriteTra;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Description;
using PriteTra.Expression;
namespace AKUZ.Entities
{
	/// <summary>
	/// Параметры оказываемой услуги
	/// </summary>
	[Serializable]
	public class EVENT_SERVICE_PARAMETER : AKUZDataObject
	{
		#region Константы с именами атрибутов объекта

		/// <summary >
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public const string aEventServiceParameterID = "EventServiceParameterID";
		/// <summary >
		/// Имя атрибута "Стоимость"
		/// </summary>
		public const string aCost = "Cost";
		/// <summary >
		/// Имя атрибута "Стоимость"
		/// </summary>
		public const string aCostD = "CostD";
		#endregion

		#region Константы с именами ассоциаций, в которых участвует объект
		/// <summary >
		/// Имя ссылки на родителя"Услуги по случаю обращения"
		/// </summary>
		public const string pEventService = "EventService";
		/// <summary >
		/// Имя ссылки на родителя"Медуслуга"
		/// </summary>
		public const string pMedicalService = "MedicalService";

		#endregion

		#region Константы с именами расчетных атрибутов объекта

		#endregion

		#region Константы с именами типов объектов
		/// <summary>
		/// Имя класса "Параметры оказываемой услуги"
		/// </summary>
		public new const string _Entity = "AKUZ.EVENT_SERVICE_PARAMETER";
		#endregion

		#region Синонимы с именами атрибутов объекта

		/// <summary>
		/// Имя атрибута "Id ожидания начала занятия"
		/// </summary>
		public static readonly StepString siaEventServiceParameterID = new StepString(aEventServiceParameterID);
		/// <summary>
		/// Имя атрибута "Стоимость"
		/// </summary>
		public static readonly StepString siaCost = new StepString(aCost);
		/// <summary>
		/// Имя атрибута "Стоимость"
		/// </summary>
		public static readonly StepString siaCostD = new StepString(aCostD);
		#endregion

		#region Синонимы с именами ассоциаций, в которых участвует объект
		/// <summary>
		/// Имя ссылки на родителя "Услуги по случаю обращения"
		/// </summary>
		public static readonly StepString sipEventService = new StepString(pEventService);
		/// <summary>
		/// Имя ссылки на родителя "Медуслуга"
		/// </summary>
		public static readonly StepString sipMedicalService = new StepString(pMedicalService);
		#endregion

		#region Синонимы с именами расчетных атрибутов объекта


		#endregion

		#region Описания  полей     константы

		/// <summary>
		/// Описание объекта
		/// </summary>
		public new const string ObjectDescription = "Параметры оказываемой услуги";

		#endregion

		#region Переменные

		#endregion

		#region Конструкторы с параметрами
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		public EVENT_SERVICE_PARAMETER() : base(_Entity)
		{
		}
		/// <summary>
		/// Создает экземпляр класса BaseListing, который является списком
		/// </summary>
		/// <param name="DataName">Имя типа данных(объекта) который содержит данные</param>
		protected EVENT_SERVICE_PARAMETER(string DataName) : base(DataName)
		{
		}

		/// <summary>
		/// Конструктор когда есть ссылка на Строку датасета
		/// </summary>
		/// <param name="od">Объект описания для PriteTraObject</param>
		/// <param name="apartment">Ссылка на apartment</param>
		/// <param name="pkValue">Значение Primary Key. Если задано, то будет загружен из базы объект с данным Primary Key</param>
		protected EVENT_SERVICE_PARAMETER(IObjectDescription od, Apartment apartment, object pkValue)
			: base(od, apartment, pkValue)
		{
		}

		/// <summary>
		/// Конструктор для поддержки сериализации.
		/// </summary>
		protected EVENT_SERVICE_PARAMETER(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{ 
		}
		#endregion //Конструкторы с параметрами

		#region Перегрузка служебных(виртуальных) методов
		/// <summary>
		/// Factory override, so objects the framework builds for this entity are
		/// EVENT_SERVICE_PARAMETER instances.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue)
		{
			return new EVENT_SERVICE_PARAMETER(od, apartment, pkValue);
		}

		/// <summary>
		/// Passes the current DataName, not _Entity, so the copy keeps this instance's entity name,
		/// which the protected constructor allows to differ.
		/// </summary>
		protected override BaseObject KernelGetObject()
		{
			return new EVENT_SERVICE_PARAMETER(DataName);
		}
		#endregion //Перегрузка служебных(виртуальных) методов

		#region Свойства доступа к полям объекта

		/// <summary>
		/// Доступ к полю "Id ожидания начала занятия"
		/// </summary>
		public GuidField EventServiceParameterID
		{
			get { return (GuidField)Fields[EVENT_SERVICE_PARAMETER.aEventServiceParameterID]; }
		}
		/// <summary>
		/// Доступ к полю "Стоимость"
		/// </summary>
		public DecimalField Cost
		{
			// Kept apart from the parent service's Cost. EVENT_SERVICE totals read only their own
			// Cost, so values here do not change them.
			get { return (DecimalField)Fields[EVENT_SERVICE_PARAMETER.aCost]; }
		}
		/// <summary>
		/// Доступ к полю "Стоимость"
		/// </summary>
		public DecimalField CostD
		{
			get { return (DecimalField)Fields[EVENT_SERVICE_PARAMETER.aCostD]; }
		}

		/// <summary>
		/// Доступ к ассоциации "Услуги по случаю обращения"
		/// </summary>
		public EVENT_SERVICE EventService
		{
			get { return (EVENT_SERVICE)Fields[pEventService].Value; }
			set { Fields[pEventService].Value = value; }
		}
		/// <summary>
		/// Доступ к ассоциации "Медуслуга"
		/// </summary>
		public MEDICAL_SERVICE MedicalService
		{
			get { return (MEDICAL_SERVICE)Fields[pMedicalService].Value; }
			set { Fields[pMedicalService].Value = value; }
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
		public static EVENT_SERVICE_PARAMETER GetInstance(bool isNew = true, Apartment apartment = null)
		{
			// With no apartment the static BaseObject lookup is used, otherwise the given
			// apartment. A bool argument binds here rather than to the object overload, and a call
			// with no arguments also lands here with isNew = true.
			if(apartment == null)
				return (EVENT_SERVICE_PARAMETER)BaseObject.GetInstance(_Entity, isNew);
			else
				return (EVENT_SERVICE_PARAMETER)apartment.GetInstance(_Entity, isNew);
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
		public static EVENT_SERVICE_PARAMETER GetInstance(object primaryKey, Apartment apartment = null)
		{
			// The explicit cast throws InvalidCastException if the key resolves to an object of
			// another type.
			if(apartment == null)
				return (EVENT_SERVICE_PARAMETER)BaseObject.GetInstance(_Entity, primaryKey);
			else
				return (EVENT_SERVICE_PARAMETER)apartment.GetInstance(_Entity, primaryKey);
		}
		#endregion

	}
}
