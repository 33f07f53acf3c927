using System;

using PriteTra.Description;
using PriteTra.Common;
using PriteTra.Common.Fields;
using PriteTra.Common.Collections;
using PriteTra.Expression;

using VCLib.Entities;
using EHR.Entities;
using VCLib.SDProcessing;

using STOR.Entities;
using FIAS.Entities;
using SELSARIA.Entities;
using VMP.Entities;
using PHARM.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Справочник стандартов лечения
	/// </summary>
	[Serializable]
	public class STANDART_APPOINTMENT_DICTIONARY : AKUZDataObject
	{
		// Инициализация полей
		public const string aStandartAppointmentDictionaryID = "StandartAppointmentDictionaryID";
		/// <summary>
		/// Each constant is the key used to look a field up in Fields. The matching property and
		/// the StepString below it must use the same text.
		/// </summary>
		public const string aAppointmentName = "AppointmentName";
		public const string aDateAdd = "DateAdd";
		public const string aDateExclude = "DateExclude";
		public const string aDescription = "Description";
		public const string aAmbulanceAppointment = "AmbulanceAppointment";
		// Иницаилизация ссылочных полей
		public const string pDivision = "Division";
		/// <summary>
		/// Reference field keys. Their properties return Fields[key].Value cast to the entity type,
		/// not a field wrapper.
		/// </summary>
		public const string pPostAdd = "PostAdd";
		public const string pPostExclude = "PostExclude";
		// Инициализация коллекций
		public const string cStandartLinks = "StandartLinks";
		// Описание объекта
		public const string ObjectDescription = "Справочник стандартов лечения";
		// Сущность объекта
		public const string _Entity = "AKUZ.STANDART_APPOINTMENT_DICTIONARY";

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_APPOINTMENT_DICTIONARY с параметрами по умолчанию
		/// </summary>
		public STANDART_APPOINTMENT_DICTIONARY() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_APPOINTMENT_DICTIONARY с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected STANDART_APPOINTMENT_DICTIONARY(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_APPOINTMENT_DICTIONARY с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected STANDART_APPOINTMENT_DICTIONARY(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_APPOINTMENT_DICTIONARY при его десериализации
		/// </summary>
		protected STANDART_APPOINTMENT_DICTIONARY(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// These overrides build instances of this class. Without them, the base versions would
		/// produce objects of the parent type.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new STANDART_APPOINTMENT_DICTIONARY(od, apartment, pkValue);
		/// <summary>
		/// Passes on the current DataName instead of _Entity, so an entity name supplied through
		/// the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject() => new STANDART_APPOINTMENT_DICTIONARY(DataName);

		/// <summary>
		/// Идентификатор
		/// </summary>
		public GuidField StandartAppointmentDictionaryID => (GuidField) Fields[aStandartAppointmentDictionaryID];
		/// <summary>
		/// This literal repeats aStandartAppointmentDictionaryID. Renaming one without the other
		/// makes the two name different fields.
		/// </summary>
		public static readonly StepString siaStandartAppointmentDictionaryID = new StepString("StandartAppointmentDictionaryID");

		/// <summary>
		/// Наименование
		/// </summary>
		public StringField AppointmentName => (StringField) Fields[aAppointmentName];
		public static readonly StepString siaAppointmentName = new StepString("AppointmentName");

		/// <summary>
		/// Дата создания
		/// </summary>
		public DateTimeField DateAdd => (DateTimeField) Fields[aDateAdd];
		public static readonly StepString siaDateAdd = new StepString("DateAdd");

		/// <summary>
		/// Дата удаления
		/// </summary>
		public DateTimeField DateExclude => (DateTimeField) Fields[aDateExclude];
		public static readonly StepString siaDateExclude = new StepString("DateExclude");

		/// <summary>
		/// Описание стандарта
		/// </summary>
		public StringField Description => (StringField) Fields[aDescription];
		public static readonly StepString siaDescription = new StepString("Description");

		/// <summary>
		/// Скорая помощь
		/// </summary>
		public BoolField AmbulanceAppointment => (BoolField) Fields[aAmbulanceAppointment];
		public static readonly StepString siaAmbulanceAppointment = new StepString("AmbulanceAppointment");

		/// <summary>
		/// Подразделение
		/// </summary>
		public DIVISION Division
		{
			// A null value passes through the cast as null. A stored value of any other type
			// throws InvalidCastException.
			get => (DIVISION) Fields[pDivision].Value;
			set => Fields[pDivision].Value = value;
		}
		public static readonly StepString sipDivision = new StepString("Division");

		/// <summary>
		/// Логин добавляющего
		/// </summary>
		public POST PostAdd
		{
			// Same cast rule as Division: null stays null, and a wrong type throws.
			get => (POST) Fields[pPostAdd].Value;
			set => Fields[pPostAdd].Value = value;
		}
		public static readonly StepString sipPostAdd = new StepString("PostAdd");

		/// <summary>
		/// Логин Удаляющего
		/// </summary>
		public POST PostExclude
		{
			get => (POST) Fields[pPostExclude].Value;
			set => Fields[pPostExclude].Value = value;
		}
		public static readonly StepString sipPostExclude = new StepString("PostExclude");

		/// <summary>
		/// Связи стандарта лечения с компонентами
		/// </summary>
		public ChildList StandartLinks => (ChildList) Fields[cStandartLinks];
		/// <summary>
		/// The STANDART_LINK subclasses point back to a standard through their
		/// StandartAppointmentDictionary reference.
		/// </summary>
		public static readonly StepString sicStandartLinks = new StepString("StandartLinks");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_APPOINTMENT_DICTIONARY GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_APPOINTMENT_DICTIONARY) BaseObject.GetInstance(_Entity, isNew) : (STANDART_APPOINTMENT_DICTIONARY) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_APPOINTMENT_DICTIONARY GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_APPOINTMENT_DICTIONARY) BaseObject.GetInstance(_Entity, primaryKey) : (STANDART_APPOINTMENT_DICTIONARY) apartment.GetInstance(_Entity, primaryKey);

		/// <summary>
		/// Sets the ambulance flag to false before base.Initialize runs, so the field already holds
		/// a value while the base initializes.
		/// </summary>
		protected override void Initialize()
		{
			AmbulanceAppointment.Value = false;
			base.Initialize();
		}
	}
}
