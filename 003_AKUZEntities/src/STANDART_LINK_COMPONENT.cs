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
using OBSC.Entities;

namespace AKUZ.Entities
{
	/// <summary>
	/// Связь стандарта с компонентом
	/// </summary>
	[Serializable]
	public class STANDART_LINK_COMPONENT : STANDART_LINK
	{
		// Иницаилизация ссылочных полей
		public const string pAppointmentDictionary = "AppointmentDictionary";
		// Описание объекта
		public const string ObjectDescription = "Связь стандарта с компонентом";
		// Сущность объекта
		public const string _Entity = "AKUZ.STANDART_LINK_COMPONENT";

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_COMPONENT с параметрами по умолчанию
		/// </summary>
		public STANDART_LINK_COMPONENT() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_COMPONENT с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected STANDART_LINK_COMPONENT(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_COMPONENT с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected STANDART_LINK_COMPONENT(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_COMPONENT при его десериализации
		/// </summary>
		protected STANDART_LINK_COMPONENT(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the STANDART_LINK factories so that objects built for this entity are
		/// STANDART_LINK_COMPONENT. Removing them would fall back to the base versions and lose the
		/// AppointmentDictionary property.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new STANDART_LINK_COMPONENT(od, apartment, pkValue);
		/// <summary>
		/// Keeps the current DataName, so the entity name given by a further subclass constructor
		/// survives.
		/// </summary>
		protected override BaseObject KernelGetObject() => new STANDART_LINK_COMPONENT(DataName);

		/// <summary>
		/// Компоненты, словаря
		/// </summary>
		public APPOINTMENT_DICTIONARY AppointmentDictionary
		{
			// Adds one APPOINTMENT_DICTIONARY reference next to the inherited standard reference,
			// so one row ties one standard to one component.
			get => (APPOINTMENT_DICTIONARY) Fields[pAppointmentDictionary].Value;
			set => Fields[pAppointmentDictionary].Value = value;
		}
		/// <summary>
		/// Only AppointmentDictionary is new here. StandartLinkID and StandartAppointmentDictionary
		/// come from STANDART_LINK with their keys unchanged.
		/// </summary>
		public static readonly StepString sipAppointmentDictionary = new StepString("AppointmentDictionary");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_COMPONENT GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_COMPONENT) BaseObject.GetInstance(_Entity, isNew) : (STANDART_LINK_COMPONENT) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_COMPONENT GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_COMPONENT) BaseObject.GetInstance(_Entity, primaryKey) : (STANDART_LINK_COMPONENT) apartment.GetInstance(_Entity, primaryKey);
	}
}
