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
	/// Связь стандарта лечения с диетой
	/// </summary>
	[Serializable]
	public class STANDART_LINK_DIET : STANDART_LINK
	{
		// Инициализация полей
		public const string aDayNumber = "DayNumber";
		/// <summary>
		/// DayNumber and EatNumber are plain integers with no range check in this class. Only
		/// EatNumber gets a default.
		/// </summary>
		public const string aEatNumber = "EatNumber";
		// Иницаилизация ссылочных полей
		public const string pAppointmentDietDictionary = "AppointmentDietDictionary";
		// Описание объекта
		public const string ObjectDescription = "Связь стандарта лечения с диетой";
		// Сущность объекта
		public const string _Entity = "AKUZ.STANDART_LINK_DIET";

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_DIET с параметрами по умолчанию
		/// </summary>
		public STANDART_LINK_DIET() : base(_Entity) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_DIET с входным параметром, определяющим сущность объекта
		/// </summary>
		/// <param name="DataName">Сущность объекта</param>
		protected STANDART_LINK_DIET(String DataName) : base(DataName) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_DIET с входными параметрами, определяющими сущность объекта и его основной ключ, описание 
		/// объекта и подразделение иерархического справочника, в котором он находится
		/// </summary>
		/// <param name="od">Описание объекта</param>
		/// <param name="apartment">Подразделение иерархического справочника, в котором объект находится</param>
		/// <param name="pkValue">Значение поля, определяющего первичный ключ объекта</param>
		protected STANDART_LINK_DIET(IObjectDescription od, Apartment apartment, object pkValue) : base(od, apartment, pkValue) { }

		/// <summary>
		/// Конструктор экземпляра объекта класса STANDART_LINK_DIET при его десериализации
		/// </summary>
		protected STANDART_LINK_DIET(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }
		/// <summary>
		/// Overrides the STANDART_LINK factories so instances created for this entity carry the
		/// diet fields.
		/// </summary>
		protected override BaseObject KernelGetObject(IObjectDescription od, Apartment apartment, object pkValue) => new STANDART_LINK_DIET(od, apartment, pkValue);
		protected override BaseObject KernelGetObject() => new STANDART_LINK_DIET(DataName);

		/// <summary>
		/// № дня
		/// </summary>
		public IntField DayNumber => (IntField) Fields[aDayNumber];
		public static readonly StepString siaDayNumber = new StepString("DayNumber");

		/// <summary>
		/// Количество приемов
		/// </summary>
		public IntField EatNumber => (IntField) Fields[aEatNumber];
		/// <summary>
		/// Number of meals. A new link starts at 1 rather than 0.
		/// </summary>
		public static readonly StepString siaEatNumber = new StepString("EatNumber");

		/// <summary>
		/// Справочник диет
		/// </summary>
		public APPOINTMENT_DIET_DICTIONARY AppointmentDietDictionary
		{
			// One diet per link. For diets on days 1 and 2 of a standard, two links are needed:
			// DayNumber 1 and DayNumber 2, each with its own diet.
			get => (APPOINTMENT_DIET_DICTIONARY) Fields[pAppointmentDietDictionary].Value;
			set => Fields[pAppointmentDietDictionary].Value = value;
		}
		public static readonly StepString sipAppointmentDietDictionary = new StepString("AppointmentDietDictionary");

		/// <summary>
		/// Получить экземпляр bizns-объекта
		/// </summary>
		/// <param name="isNew">Модель создания объекта</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_DIET GetInstance(bool isNew = true, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_DIET) BaseObject.GetInstance(_Entity, isNew) : (STANDART_LINK_DIET) apartment.GetInstance(_Entity, isNew);

		/// <summary>
		/// Получить экземпляр bizns-объекта на основе первичного ключа
		/// </summary>
		/// <param name="primaryKey">Первичный ключ</param>
		/// <param name="apartment">Подразделение, которому объект пренадлежит</param>
		/// <returns></returns>
		public static STANDART_LINK_DIET GetInstance(object primaryKey, Apartment apartment = null)
			=> (apartment == null) ? (STANDART_LINK_DIET) BaseObject.GetInstance(_Entity, primaryKey) : (STANDART_LINK_DIET) apartment.GetInstance(_Entity, primaryKey);

		protected override void Initialize()
		{
			// Set before base.Initialize, as in STANDART_APPOINTMENT_DICTIONARY, so the field
			// already holds 1 while the base initializes.
			EatNumber.Value = 1;
			base.Initialize();
		}
	}
}
