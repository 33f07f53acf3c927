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
	/// Связь стандарта лечения с комонентами
	/// </summary>
	[Serializable]
	public class STANDART_LINK : AKUZDataObject
	{
		// Инициализация полей
		public const string aStandartLinkID = "StandartLinkID";
		// Иницаилизация ссылочных полей
		public const string pStandartAppointmentDictionary = "StandartAppointmentDictionary";
		// Описание объекта
		public const string ObjectDescription = "Связь стандарта с комонентами";
		// Сущность объекта
		public const string _Entity = "AKUZ.STANDART_LINK";

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK с параметрами по умолчанию
		/// </summary>
		public STANDART_LINK() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected STANDART_LINK(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected STANDART_LINK(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK при его десериализации
		/// </summary>
		protected STANDART_LINK(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// STANDART_LINK is the base of the component, diet and MKB links. Each of those overrides
		/// both factories again, so these two only ever produce plain STANDART_LINK objects.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new STANDART_LINK(od, apartment, pkValue);
		/// <summary>
		/// Uses the current DataName rather than _Entity, so the entity name a subclass passes to
		/// the protected constructor is kept.
		/// </summary>
		protected override BaseObject KernelGetObject() => new STANDART_LINK(DataName);

		/// <summary>
		/// Идентификатор записи
		/// </summary>
		public GuidField StandartLinkID => (GuidField) Fields[aStandartLinkID];
		public static readonly StepString siaStandartLinkID = new StepString("StandartLinkID");

		/// <summary>
		/// Справочник стандартов
		/// </summary>
		public STANDART_APPOINTMENT_DICTIONARY StandartAppointmentDictionary
		{
			// The standard this link belongs to. The cast returns null when nothing is set and
			// throws InvalidCastException for any other stored type.
			get => (STANDART_APPOINTMENT_DICTIONARY) Fields[pStandartAppointmentDictionary].Value;
			// Stores the reference itself. Every subclass inherits this property, so it is the
			// single place a link points to its standard.
			set => Fields[pStandartAppointmentDictionary].Value = value;
		}
		public static readonly StepString sipStandartAppointmentDictionary = new StepString("StandartAppointmentDictionary");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK) BaseObject.GetInstance(_Entity, isNew) : (STANDART_LINK) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK) BaseObject.GetInstance(_Entity, primaryKey) : (STANDART_LINK) apartment.GetInstance(_Entity, primaryKey);
	}
}
